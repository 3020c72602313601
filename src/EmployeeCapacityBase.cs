using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Building
{
    // Base class for the EmployeeCapacity object
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EmployeeCapacityBase : Welririx.Core.ComponentCode, IEmployeeCapacityBase, Welririx.Core.Business.IComponentCode, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        // Declare ComponentCodeData
        private EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBaseData();

        protected static SchemaTable m_SchemaTable;
        private static readonly object m_SchemaTableSync = new object();

        // Constructor
        public EmployeeCapacityBase() : base()
        {
            Init(@"BLDGEMPCAPACITY", @"EmployeeCapacity", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
            _componentCodeData = _employeeCapacityBaseData;
            SetDefaultValues();
        }

        public EmployeeCapacityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Init(@"BLDGEMPCAPACITY", @"EmployeeCapacity", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
            _componentCodeData = _employeeCapacityBaseData;
            SetDefaultValues();
        }




        public override Boolean IsEffective { 
            get 
            { 
                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)                 return false; 

                if (EffectiveDate != NullDefault.DateTimeDefault)                 return EffectiveDate.Date <= DateTime.Now.Date; 

                return true; 
            } 
        }

        public override String SystemLicense { get { return "CDR Building Permits"; } }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore { get { return _employeeCapacityBaseData; } }

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;

            oResult = base.CheckAllRequired();

            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object retval = null;

            switch (name.ToUpper())
            {

                case @"ADDBY" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.ADDBY;
                    break;

                case @"ADDDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.ADDDTTM;
                    break;

                case @"CODE" :
                    retval = _employeeCapacityBaseData.CODE;
                    break;

                case @"DESCRIPT" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.DESCRIPT;
                    break;

                case @"EFFDATE" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.EFFDATE;
                    break;

                case @"EXPDATE" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.EXPDATE;
                    break;

                case @"MODBY" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.MODBY;
                    break;

                case @"MODDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey(); 
                    retval = _employeeCapacityBaseData.MODDTTM;
                    break;

                default:
                    retval = base.GetDataValue(name);
                    break;
            }

            return retval;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success; 
            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            lock (m_SchemaTableSync) {

	            Result oResult = Result.Success;
	            if (m_SchemaTable == null)
	            {
	                oTable = new SchemaTable();
	                oTable.Name = @"BLDGEMPCAPACITY";
	                oTable.Owner = @"CDR_Building";
	                oTable.CommonID = @"EmployeeCapacity";
	                oTable.ProductFamily = @"CDR.Building";
	                oTable.HasNullRec = true;
	                oTable.Moniker = "Welririx.CDR.Building.EmployeeCapacity";
	                oTable.TableType = TableType.Default;
	                
	
	                SchemaColumn oColumn;
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"ADDBY";
	                oColumn.CommonID = @"AddedBy";
	                oColumn.DataType = @"V";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 30;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 0;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"ADDBY", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"ADDDTTM";
	                oColumn.CommonID = @"AddedDateTime";
	                oColumn.DataType = @"T";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 0;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 0;
	                oColumn.DefaultValue = @"GETDATE()";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"ADDDTTM", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"CODE";
	                oColumn.CommonID = @"Code";
	                oColumn.DataType = @"V";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 10;
	                oColumn.UseSearchOrder = 1;
	                oColumn.ShowSearchOrder = 1;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oColumn.Key = "PRIMARY";
	                oTable.PrimaryKeyColl.Add(@"CODE");
	                oTable.Columns.Add(@"CODE", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"DESCRIPT";
	                oColumn.CommonID = @"Description";
	                oColumn.DataType = @"V";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 300;
	                oColumn.UseSearchOrder = 2;
	                oColumn.ShowSearchOrder = 2;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"DESCRIPT", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"EFFDATE";
	                oColumn.CommonID = @"EffectiveDate";
	                oColumn.DataType = @"T";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 0;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 3;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"EFFDATE", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"EXPDATE";
	                oColumn.CommonID = @"ExpireDate";
	                oColumn.DataType = @"T";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 0;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 4;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"EXPDATE", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"MODBY";
	                oColumn.CommonID = @"LastModifiedBy";
	                oColumn.DataType = @"V";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 30;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 0;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"MODBY", oColumn);
	                
	                oColumn = new SchemaColumn();
	                oColumn.Name = @"MODDTTM";
	                oColumn.CommonID = @"LastModifiedDateTime";
	                oColumn.DataType = @"T";
	                oColumn.ParentObject = oTable;
	                oColumn.Length = 0;
	                oColumn.UseSearchOrder = 0;
	                oColumn.ShowSearchOrder = 0;
	                oColumn.DefaultValue = @"";
	                oColumn.HasCheckConstraint = false;
	                oTable.Columns.Add(@"MODDTTM", oColumn);


	                m_SchemaTable = oTable;
	            }
	            oTable = m_SchemaTable;
	            return oResult;
            }
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {

            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {

                case @"ADDBY" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _employeeCapacityBaseData.ADDBY)
                        {
                            _employeeCapacityBaseData.SetDirty(@"ADDBY");
                            _employeeCapacityBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _employeeCapacityBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"ADDBY");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"ADDBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.String",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"ADDDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.ADDDTTM)
                        {
                            _employeeCapacityBaseData.SetDirty(@"ADDDTTM");
                            _employeeCapacityBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _employeeCapacityBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"ADDDTTM");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"ADDDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.DateTime",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"CODE" :
                    if (value is string)
                    {
                        if ((string)value != _employeeCapacityBaseData.CODE)
                        {
                            _employeeCapacityBaseData.SetDirty(@"CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _employeeCapacityBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"CODE");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"CODE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.String",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"DESCRIPT" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _employeeCapacityBaseData.DESCRIPT)
                        {
                            _employeeCapacityBaseData.SetDirty(@"DESCRIPT");
                            _employeeCapacityBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _employeeCapacityBaseData.DESCRIPT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"DESCRIPT");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"DESCRIPT");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.String",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"EFFDATE" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.EFFDATE)
                        {
                            _employeeCapacityBaseData.SetDirty(@"EFFDATE");
                            _employeeCapacityBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _employeeCapacityBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"EFFDATE");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"EFFDATE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.DateTime",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"EXPDATE" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.EXPDATE)
                        {
                            _employeeCapacityBaseData.SetDirty(@"EXPDATE");
                            _employeeCapacityBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _employeeCapacityBaseData.EXPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"EXPDATE");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"EXPDATE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.DateTime",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"MODBY" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _employeeCapacityBaseData.MODBY)
                        {
                            _employeeCapacityBaseData.SetDirty(@"MODBY");
                            _employeeCapacityBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _employeeCapacityBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"MODBY");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"MODBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.String",
                                                                    Convert.ToString(value)}));
                    }
                    break;

                case @"MODDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.MODDTTM)
                        {
                            _employeeCapacityBaseData.SetDirty(@"MODDTTM");
                            _employeeCapacityBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _employeeCapacityBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _employeeCapacityBaseData.SetNull(@"MODDTTM");
                        else
                            _employeeCapacityBaseData.SetNotNull(@"MODDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                                LoadLocalString("Component_ErrorInvalidValue",
                                                                new String[] {name,
                                                                    "System.DateTime",
                                                                    Convert.ToString(value)}));
                    }
                    break;

               default:
                   oResult = base.SetDataValue(name, value);
                  break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {
            _employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
            _employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.CODE = NullDefault.StringDefault;
            _employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
            _employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
            _employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }


        #region IEmployeeCapacityBase Data class
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBaseData>, IComponentCodeData
        {
            #region Constructors
            public EmployeeCapacityBaseData() : base(8) { }
            #endregion

            #region Overrides

            public override Int32 GetColumnIndex(String name)
            {
                int nIndex = -1;

                switch (name.ToUpper())
                {
                    case @"ADDBY" :
                         nIndex = 0;
                        break;

                    case @"ADDDTTM" :
                         nIndex = 1;
                        break;

                    case @"CODE" :
                         nIndex = 2;
                        break;

                    case @"DESCRIPT" :
                         nIndex = 3;
                        break;

                    case @"EFFDATE" :
                         nIndex = 4;
                        break;

                    case @"EXPDATE" :
                         nIndex = 5;
                        break;

                    case @"MODBY" :
                         nIndex = 6;
                        break;

                    case @"MODDTTM" :
                         nIndex = 7;
                        break;
                }

                return nIndex;
            }


            protected override void Copy(EmployeeCapacityBaseData from, EmployeeCapacityBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            #endregion

			#region IEmployeeCapacityBase.IEmployeeCapacityBaseData

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return  ADDDTTM; }
                set { ADDDTTM = value; }
            }

            string IComponentCodeData.ADDBY
            {
                get { return  ADDBY; }
                set { ADDBY = value; }
            }

            string IComponentCodeData.MODBY
            {
                get { return  MODBY; }
                set { MODBY = value; }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return  MODDTTM; }
                set { MODDTTM = value; }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return  EFFDATE; }
                set { EFFDATE = value; }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get { return  EXPDATE; }
                set { EXPDATE = value; }
            }

            string IComponentCodeData.CODE
            {
                get { return  CODE; }
                set { CODE = value; }
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return  DESCRIPT; }
                set { DESCRIPT = value; }
            }

			#endregion
        }
        #endregion


    }
    
}
