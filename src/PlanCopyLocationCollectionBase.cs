namespace Welririx.CDR.Building
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using IComponent = Welririx.Core.Business.IComponent;
    using Component = Welririx.Core.Business.Component;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanCopyLocationCollectionBase : ComponentCodeCollection, IPlanCopyLocationCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
    {
        private PlanCopyLocationBase.PlanCopyLocationBaseData _planCopyLocationBaseData = new PlanCopyLocationBase.PlanCopyLocationBaseData();
        
        public PlanCopyLocationCollectionBase()
        {
            this.m_sTableName = "BLDGPLANCOPYLOC";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public PlanCopyLocationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "BLDGPLANCOPYLOC";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.PlanCopyLocation";
            }
        }

        public virtual string Code
        {
            get
            {
                return this._planCopyLocationBaseData.CODE;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (this._planCopyLocationBaseData.CODE != value)
                {
                    this._planCopyLocationBaseData.SetDirty("CODE");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._planCopyLocationBaseData.SetNull("CODE");
                    this._planCopyLocationBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._planCopyLocationBaseData.SetNotNull("CODE");
                    this._planCopyLocationBaseData.CODE = value;
                }
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("CODE", this._planCopyLocationBaseData.CODE);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._planCopyLocationBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object obj2 = null;
            string str = name.ToUpper();
            if (str != null && str == "CODE")
            {
                obj2 = this._planCopyLocationBaseData.CODE;
            }
            else
            {
                obj2 = base.GetDataValue(name);
            }
            return obj2;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanCopyLocationBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string str = name.ToUpper();
            if (str != null && str == "CODE")
            {
                if (value is string)
                {
                    if (((string)value) != this._planCopyLocationBaseData.CODE)
                    {
                        this._planCopyLocationBaseData.SetDirty("CODE");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._planCopyLocationBaseData.CODE = (string)value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("CODE", this._planCopyLocationBaseData.CODE);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._planCopyLocationBaseData.SetNull("CODE");
                    }
                    else
                    {
                        this._planCopyLocationBaseData.SetNotNull("CODE");
                    }
                }
                else
                {
                    result = new Result(0x6b5bL, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
            }
            else
            {
                result = base.SetDataValue(name, value);
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._planCopyLocationBaseData.ADDBY = NullDefault.StringDefault;
            this._planCopyLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.CODE = NullDefault.StringDefault;
            this._planCopyLocationBaseData.DESCRIPT = NullDefault.StringDefault;
            this._planCopyLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.MODBY = NullDefault.StringDefault;
            this._planCopyLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
