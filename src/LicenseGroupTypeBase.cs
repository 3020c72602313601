using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseGroupTypeBase : Welririx.Core.Business.Component, Welririx.CDR.Building.ILicenseGroupTypeBase
    {

        #region public enums




        #endregion
        #region private instance variables
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private LicenseGroupTypeBaseData _licenseGroupTypeBaseData = new LicenseGroupTypeBaseData();


        #endregion
        #region relationship properties
        #endregion
        #region public properties
        /// <summary>
        /// Get or set the ContractorLicenseType component
        /// </summary>
        public virtual Welririx.Resources.IContractorLicenseType ContractorLicenseType
        {
            get
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("LICTYPE"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent child = null;

                if (_licenseGroupTypeBaseData.LICTYPE == NullDefault.StringDefault)
                {
                    _licenseGroupTypeBaseData.LICTYPE = " ";
                    _licenseGroupTypeBaseData.SetNotNull("LICTYPE");
                }

                result = GetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((Welririx.Core.Business.IComponentCode)child).Code = _licenseGroupTypeBaseData.LICTYPE;
                }
                else if (child != null)
                {
                    _licenseGroupTypeBaseData.LICTYPE = ((Welririx.Core.Business.IComponentCode)child).Code;
                    InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
                }

                return (Welririx.Resources.IContractorLicenseType)child;
            } // end of get

            set
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("LICTYPE"))
                {
                    LoadByKey();
                }

                Boolean propertyChanged = false;

                if ((value == null && _licenseGroupTypeBaseData.LICTYPE != NullDefault.StringDefault) ||
                    (value != null && _licenseGroupTypeBaseData.LICTYPE != ((Welririx.Core.Business.IComponentCode)value).Code))
                {
                    _licenseGroupTypeBaseData.SetDirty("LICTYPE");
                    propertyChanged = true;
                }

                if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType");
                    _licenseGroupTypeBaseData.LICTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", value);
                    _licenseGroupTypeBaseData.LICTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
                }

                _licenseGroupTypeBaseData.SetNotNull("LICTYPE");
                
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
                }

            } // end of set
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.ContractorLicenseType

        /// <summary>
        /// Get or set the GroupNumber component
        /// </summary>
        public virtual short GroupNumber
        {
            get
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("GROUPNO"))
                {
                    LoadByKey();
                }

                return _licenseGroupTypeBaseData.GROUPNO;
            } // end of get

            set
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("GROUPNO"))
                {
                    LoadByKey();
                }

                Boolean propertyChanged = false;

                if (_licenseGroupTypeBaseData.GROUPNO != value)
                {
                    _licenseGroupTypeBaseData.SetDirty("GROUPNO");
                    propertyChanged = true;
                }

                // Assign the new value
                if (IsEmptyValue(value))
                {
                    _licenseGroupTypeBaseData.SetNull("GROUPNO");
                    _licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;
                }
                else
                {
                    _licenseGroupTypeBaseData.SetNotNull("GROUPNO");
                    _licenseGroupTypeBaseData.GROUPNO = value;
                }

                if (propertyChanged)
                {
                    InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
                }

            } // end of set
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GroupNumber

        /// <summary>
        /// Get or set the LicenseGroup component
        /// </summary>
        public virtual ILicenseGroup LicenseGroup
        {
            get
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("APBLDGLICGRPKEY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent child = null;

                if (_licenseGroupTypeBaseData.APBLDGLICGRPKEY == NullDefault.IntDefault)
                {
                    _licenseGroupTypeBaseData.APBLDGLICGRPKEY = 1;
                    _licenseGroupTypeBaseData.SetNotNull("APBLDGLICGRPKEY");
                }

                result = GetChild("Welririx.CDR.Building.LicenseGroup", "LicenseGroup", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((ILicenseGroupBase)child).LicenseGroupKey = _licenseGroupTypeBaseData.APBLDGLICGRPKEY;
                }
                else if (child != null)
                {
                    _licenseGroupTypeBaseData.APBLDGLICGRPKEY = ((ILicenseGroupBase)child).LicenseGroupKey;
                    InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupTypeBaseData.APBLDGLICGRPKEY);
                }

                return (ILicenseGroup)child;
            } // end of get

            set
            {
                // auto load certain columns if not already loaded
                if (CanAutoLoad("APBLDGLICGRPKEY"))
                {
                    LoadByKey();
                }

                Boolean propertyChanged = false;

                if ((value == null && _licenseGroupTypeBaseData.APBLDGLICGRPKEY != NullDefault.IntDefault) ||
                    (value != null && _licenseGroupTypeBaseData.APBLDGLICGRPKEY != ((ILicenseGroupBase)value).LicenseGroupKey))
                {
                    _licenseGroupTypeBaseData.SetDirty("APBLDGLICGRPKEY");
                    propertyChanged = true;
                }

                if (value == null || ((ILicenseGroupBase)value).LicenseGroupKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.LicenseGroup", "LicenseGroup");
                    _licenseGroupTypeBaseData.APBLDGLICGRPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.LicenseGroup", "LicenseGroup", value);
                    _licenseGroupTypeBaseData.APBLDGLICGRPKEY = ((ILicenseGroupBase)value).LicenseGroupKey;
                }

                _licenseGroupTypeBaseData.SetNotNull("APBLDGLICGRPKEY");
                
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupTypeBaseData.APBLDGLICGRPKEY);
                }

            } // end of set
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroup

        /// <summary>
        /// Get or set the LicenseGroupTypeKey component
        /// </summary>
        public virtual int LicenseGroupTypeKey
        {
            get
            {
                return _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY;
            } // end of get

            set
            {
                Boolean propertyChanged = false;

                Boolean parentPropertyChanged = false;

                if (_licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY != value)
                {
                    _licenseGroupTypeBaseData.SetDirty("APBLDGLICGRPTYPEKEY");
                    parentPropertyChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    propertyChanged = true;
                }

                // Assign the new value
                if (IsEmptyValue(value))
                {
                    _licenseGroupTypeBaseData.SetNull("APBLDGLICGRPTYPEKEY");
                    _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseGroupTypeBaseData.SetNotNull("APBLDGLICGRPTYPEKEY");
                    _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = value;
                }

                if (propertyChanged)
                {
                    NotifyParent();
                }

                if (parentPropertyChanged)
                {
                    InternalOnPropertyChanged("APBLDGLICGRPTYPEKEY", _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY);
                }

            } // end of set
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeKey

        #endregion
        #region protected properties

        /// <summary>
        /// Get the underlying data store
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseGroupTypeBaseData;
            }
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.UnderlyingDataStore

        /// <summary>
        /// Get the name of the product associated with this component, for licensing
        /// purposes.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }

        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.SystemLicense
        #endregion
        #region public operator


        #endregion
        #region public methods
        #endregion
        #region public static methods
        #endregion
        #region protected methods

        /// <summary>
        /// Checks that all required fields that are not marked as autogenerate have in fact been set
        /// </summary>
        /// <returns>Result</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckAllRequired();

            if (ContractorLicenseType !=  null)
            {
                childResult = ((IComponent)ContractorLicenseType).CheckRequiredIDs();
            }

            if (ContractorLicenseType == null || ((IComponent)ContractorLicenseType).IsNullRec || IsNull("LICTYPE") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);

                result = result.Add(new Result(3757003L,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ContractorLicenseType","LicenseGroupType")));
            }
            if (LicenseGroup !=  null)
            {
                childResult = ((IComponent)LicenseGroup).CheckRequiredIDs();
            }

            if (LicenseGroup == null || ((IComponent)LicenseGroup).IsNullRec || IsNull("APBLDGLICGRPKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);

                result = result.Add(new Result(3757000L,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "LicenseGroup","LicenseGroupType")));
            }
            // Check required column APBLDGLICGRPTYPEKEY 

            if (IsNull("APBLDGLICGRPTYPEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Create)
            {
                result = result.Add(new Result(3757002L,
                                                ResultSeverity.ValidationError,
                                                LoadLocalString("Component_ErrorRequired", "LicenseGroupTypeKey","LicenseGroupType")));
            }

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.CheckAllRequired

        /// <summary>
        /// Validates the children are in the db before inserting/updating the component
        /// </summary>
        /// <returns>Result</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (ContractorLicenseType !=  null)
            {
                childResult = ((IComponent)ContractorLicenseType).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3757004L,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ContractorLicenseType")));

                    result = result.Add(childResult);
                }
                else if (IsDirty("LICTYPE") && 
                         !(ContractorLicenseType).IsEffective && 
                         (ContractorLicenseType).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ContractorLicenseType")));
                }
                else
                {
                    ContractorLicenseType = ContractorLicenseType;
                }
            }

            if (LicenseGroup !=  null)
            {
                childResult = ((IComponent)LicenseGroup).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3757001L,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "LicenseGroup")));

                    result = result.Add(childResult);
                }
                else if (IsDirty("APBLDGLICGRPKEY") && 
                         !(LicenseGroup).IsEffective && 
                         (LicenseGroup).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "LicenseGroup")));
                }
                else
                {
                    LicenseGroup = LicenseGroup;
                }
            }

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.CheckChildrenInDatabase

        /// <summary>
        /// Get the value of the column by name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.ADDDTTM;
                    break;
                case "APBLDGLICGRPKEY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.APBLDGLICGRPKEY;
                    break;
                case "APBLDGLICGRPTYPEKEY":
                    result = _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY;
                    break;
                case "GROUPNO":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.GROUPNO;
                    break;
                case "LICTYPE":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.LICTYPE;
                    break;
                case "MODBY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseGroupTypeBaseData.MODDTTM;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GetDataValue

        /// <summary>
        /// Get the FKRelationships for this component
        /// </summary>
        /// <param name="oFKRelationships">Relations pool</param>
        /// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
        
            if (!oFKRelationships.ContainsKey("FK_BLDGLICGRPTYPES_LICTYPE1"))
            {
                Welririx.Core.Data.CRelation relation1;
                relation1 = new Welririx.Core.Data.CRelation();
                relation1.Name = "FK_BLDGLICGRPTYPES_LICTYPE";
                relation1.FromProdFamAndTable = "CDR.Building.BLDGLICGRPTYPES";
                relation1.FromKey = "LICTYPE";
                relation1.ToProdFamAndTable = "Resources.LICENSETYPE";
                relation1.ToKey = "CODE";
                relation1.CommonID = "LicenseGroupTypes";
                oFKRelationships.Add("FK_BLDGLICGRPTYPES_LICTYPE1", relation1);
            }
        
            if (!oFKRelationships.ContainsKey("FK_BLDGLICGRPTYPES_LICGRPKEY1"))
            {
                Welririx.Core.Data.CRelation relation2;
                relation2 = new Welririx.Core.Data.CRelation();
                relation2.Name = "FK_BLDGLICGRPTYPES_LICGRPKEY";
                relation2.FromProdFamAndTable = "CDR.Building.BLDGLICGRPTYPES";
                relation2.FromKey = "APBLDGLICGRPKEY";
                relation2.ToProdFamAndTable = "CDR.Building.BLDGLICGRP";
                relation2.ToKey = "APBLDGLICGRPKEY";
                relation2.CommonID = "LicenseGroupTypes";
                oFKRelationships.Add("FK_BLDGLICGRPTYPES_LICGRPKEY1", relation2);
            }
        
            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GetFKRelationships
        
        /// <summary>
        /// Get the SchemaTable for this component
        /// </summary>
        /// <param name="oTable">out SchemaTable</param>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Database table description
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGLICGRPTYPES";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "LicenseGroupType";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.LicenseGroupType";
                        oTable.TableType = TableType.IMMUTABLEMUTABLE;


        

                        // Column description
                        SchemaColumn colADDBY = new SchemaColumn();
                        colADDBY.Name = "ADDBY";
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = oTable;
                        colADDBY.Length = 30;
                        colADDBY.UseSearchOrder = 0;
                        colADDBY.ShowSearchOrder = 0;
                        colADDBY.DefaultValue = @"";
                        colADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", colADDBY);

                        // Column description
                        SchemaColumn colADDDTTM = new SchemaColumn();
                        colADDDTTM.Name = "ADDDTTM";
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = oTable;
                        colADDDTTM.Length = 0;
                        colADDDTTM.UseSearchOrder = 0;
                        colADDDTTM.ShowSearchOrder = 0;
                        colADDDTTM.DefaultValue = @"GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", colADDDTTM);


                        // Column description
                        SchemaColumn colLICTYPE = new SchemaColumn();
                        colLICTYPE.Name = "LICTYPE";
                        colLICTYPE.CommonID = "ContractorLicenseType";
                        colLICTYPE.DataType = "V";
                        colLICTYPE.ParentObject = oTable;
                        colLICTYPE.Length = 10;
                        colLICTYPE.UseSearchOrder = 0;
                        colLICTYPE.ShowSearchOrder = 0;
                        colLICTYPE.DefaultValue = @" ";
                        colLICTYPE.HasCheckConstraint = false;
                        colLICTYPE.FKey = @"Resources.LICENSETYPE";
                        colLICTYPE.FKeyAsCommonID = @"Resources.ContractorLicenseType";
                        colLICTYPE.FKeyColName = "CODE";
                        oTable.Columns.Add("LICTYPE", colLICTYPE);

                        // Column description
                        SchemaColumn colGROUPNO = new SchemaColumn();
                        colGROUPNO.Name = "GROUPNO";
                        colGROUPNO.CommonID = "GroupNumber";
                        colGROUPNO.DataType = "S";
                        colGROUPNO.ParentObject = oTable;
                        colGROUPNO.Length = 0;
                        colGROUPNO.UseSearchOrder = 0;
                        colGROUPNO.ShowSearchOrder = 0;
                        colGROUPNO.DefaultValue = @"";
                        colGROUPNO.HasCheckConstraint = false;
                        oTable.Columns.Add("GROUPNO", colGROUPNO);

                        // Column description
                        SchemaColumn colMODBY = new SchemaColumn();
                        colMODBY.Name = "MODBY";
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = oTable;
                        colMODBY.Length = 30;
                        colMODBY.UseSearchOrder = 0;
                        colMODBY.ShowSearchOrder = 0;
                        colMODBY.DefaultValue = @"";
                        colMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", colMODBY);

                        // Column description
                        SchemaColumn colMODDTTM = new SchemaColumn();
                        colMODDTTM.Name = "MODDTTM";
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = oTable;
                        colMODDTTM.Length = 0;
                        colMODDTTM.UseSearchOrder = 0;
                        colMODDTTM.ShowSearchOrder = 0;
                        colMODDTTM.DefaultValue = @"";
                        colMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", colMODDTTM);

                        // Column description
                        SchemaColumn colLICGRPKEY = new SchemaColumn();
                        colLICGRPKEY.Name = "APBLDGLICGRPKEY";
                        colLICGRPKEY.CommonID = "LicenseGroup";
                        colLICGRPKEY.DataType = "I";
                        colLICGRPKEY.ParentObject = oTable;
                        colLICGRPKEY.Length = 0;
                        colLICGRPKEY.UseSearchOrder = 0;
                        colLICGRPKEY.ShowSearchOrder = 0;
                        colLICGRPKEY.DefaultValue = @"1";
                        colLICGRPKEY.HasCheckConstraint = false;
                        colLICGRPKEY.FKey = @"CDR.Building.BLDGLICGRP";
                        colLICGRPKEY.FKeyAsCommonID = @"CDR.Building.LicenseGroup";
                        colLICGRPKEY.FKeyColName = "APBLDGLICGRPKEY";
                        oTable.Columns.Add("APBLDGLICGRPKEY", colLICGRPKEY);


                        // Column description
                        SchemaColumn colLICENSEGROUPTYPEKEY = new SchemaColumn();
                        colLICENSEGROUPTYPEKEY.Name = "APBLDGLICGRPTYPEKEY";
                        colLICENSEGROUPTYPEKEY.CommonID = "LicenseGroupTypeKey";
                        colLICENSEGROUPTYPEKEY.DataType = "I";
                        colLICENSEGROUPTYPEKEY.ParentObject = oTable;
                        colLICENSEGROUPTYPEKEY.Length = 0;
                        colLICENSEGROUPTYPEKEY.UseSearchOrder = 0;
                        colLICENSEGROUPTYPEKEY.ShowSearchOrder = 0;
                        colLICENSEGROUPTYPEKEY.DefaultValue = @"";
                        colLICENSEGROUPTYPEKEY.HasCheckConstraint = false;
                        colLICENSEGROUPTYPEKEY.Key = "PRIMARY";
                        colLICENSEGROUPTYPEKEY.RefTable = @"ZEQ_BLDGLICGRPTYPES";
                        oTable.PrimaryKeyColl.Add("APBLDGLICGRPTYPEKEY");
                        oTable.Columns.Add("APBLDGLICGRPTYPEKEY", colLICENSEGROUPTYPEKEY);

                        m_SchemaTable = oTable;
                    } // end of if (m_SchemaTable == null)
                } // end of m_SchemaTableSync lock
                } // end of if (m_SchemaTable == null)

                oTable = m_SchemaTable;

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GetSchemaTable

        
        /// <summary>
        /// This method return the table name of the child collection of the object based 
        /// on the foreign key common ID
        /// </summary>
        /// <param name="sFKCommonID">Common ID of the foreign key</param>
        /// <returns>String value of the table name of the child collection else null</returns>
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            return null;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GetTableNameOfChildCollection         
        
        /// <summary>
        /// Get the Core.Data.SchemaTable of this object
        /// </summary>
        /// <param name="oTable">out Schema Table</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
            result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.GetTheSchemaTable

        /// <summary>
        /// Set the default values for the component properties that have default values
        /// </summary>
        public override void SetDefaultValues()
        {
            _licenseGroupTypeBaseData.ADDBY = NullDefault.StringDefault;
            _licenseGroupTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseGroupTypeBaseData.APBLDGLICGRPKEY = NullDefault.IntDefault;
            _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = NullDefault.IntDefault;
            _licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;
            _licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;
            _licenseGroupTypeBaseData.MODBY = NullDefault.StringDefault;
            _licenseGroupTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        } // end of SetDefaultValues

        /// <summary>
        /// Set (or change) the value of the column
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value !=  _licenseGroupTypeBaseData.ADDBY)
                        {
                            _licenseGroupTypeBaseData.SetDirty("ADDBY");
                            _licenseGroupTypeBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _licenseGroupTypeBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value !=  _licenseGroupTypeBaseData.ADDDTTM)
                        {
                            _licenseGroupTypeBaseData.SetDirty("ADDDTTM");
                            _licenseGroupTypeBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _licenseGroupTypeBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "APBLDGLICGRPKEY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value !=  _licenseGroupTypeBaseData.APBLDGLICGRPKEY)
                        {
                            _licenseGroupTypeBaseData.SetDirty("APBLDGLICGRPKEY");
                            _licenseGroupTypeBaseData.APBLDGLICGRPKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupTypeBaseData.APBLDGLICGRPKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("APBLDGLICGRPKEY");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("APBLDGLICGRPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                    }
                    break;
                case "APBLDGLICGRPTYPEKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value !=  _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY)
                        {
                            _licenseGroupTypeBaseData.SetDirty("APBLDGLICGRPTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = (System.Int32)value;
                            NotifyParent();

                            InternalOnPropertyChanged("APBLDGLICGRPTYPEKEY", _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("APBLDGLICGRPTYPEKEY");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("APBLDGLICGRPTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                    }
                    break;
                case "GROUPNO":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int16)
                    {
                        if ((System.Int16)value !=  _licenseGroupTypeBaseData.GROUPNO)
                        {
                            _licenseGroupTypeBaseData.SetDirty("GROUPNO");
                            _licenseGroupTypeBaseData.GROUPNO = (System.Int16)value;
                            InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("GROUPNO");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("GROUPNO");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16",Convert.ToString(value)));
                    }
                    break;
                case "LICTYPE":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value !=  _licenseGroupTypeBaseData.LICTYPE)
                        {
                            _licenseGroupTypeBaseData.SetDirty("LICTYPE");
                            _licenseGroupTypeBaseData.LICTYPE = (System.String)value;
                            InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("LICTYPE");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("LICTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value !=  _licenseGroupTypeBaseData.MODBY)
                        {
                            _licenseGroupTypeBaseData.SetDirty("MODBY");
                            _licenseGroupTypeBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _licenseGroupTypeBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    // auto load certain columns if not already loaded
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value !=  _licenseGroupTypeBaseData.MODDTTM)
                        {
                            _licenseGroupTypeBaseData.SetDirty("MODDTTM");
                            _licenseGroupTypeBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _licenseGroupTypeBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _licenseGroupTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _licenseGroupTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.SetDataValue

        #endregion
        #region private methods
        #endregion
        #region public events

        #endregion
        #region constructors
 
        /// <summary>
        /// Constructs a <c>LicenseGroupTypeBase</c> object.
        /// </summary>
        public LicenseGroupTypeBase()
        {
            m_sTableName = "BLDGLICGRPTYPES";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICGRPTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGLICGRPKEY", "APBLDGLICGRPKEY", "BLDGLICGRP"));
            SetDefaultValues();
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeBase

        #region deserialization
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        public LicenseGroupTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGLICGRPTYPES";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICGRPTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGLICGRPKEY", "APBLDGLICGRPKEY", "BLDGLICGRP"));
            SetDefaultValues();
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeBase

        #endregion
        #endregion


        #region LicenseGroupTypeBaseData helper class

        /// <summary>
        /// A class to hold the data for the LicenseGroupTypeBase component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseGroupTypeBaseData : Welririx.Core.Business.ComponentData<LicenseGroupTypeBaseData>
        {

            /// <summary>Field that holds the value of the database column ADDBY.</summary>
            public String ADDBY;

            /// <summary>Field that holds the value of the database column ADDDTTM.</summary>
            public System.DateTime ADDDTTM;

            /// <summary>Field that holds the value of the database column APBLDGLICGRPKEY.</summary>
            public Int32 APBLDGLICGRPKEY;

            /// <summary>Field that holds the value of the database column APBLDGLICGRPTYPEKEY.</summary>
            public Int32 APBLDGLICGRPTYPEKEY;

            /// <summary>Field that holds the value of the database column GROUPNO.</summary>
            public Int16 GROUPNO;

            /// <summary>Field that holds the value of the database column LICTYPE.</summary>
            public String LICTYPE;

            /// <summary>Field that holds the value of the database column MODBY.</summary>
            public String MODBY;

            /// <summary>Field that holds the value of the database column MODDTTM.</summary>
            public System.DateTime MODDTTM;

            /// <summary>
            /// Default constructor
            /// </summary>
            public LicenseGroupTypeBaseData() : base(8)
            {
            }

            /// <summary>
            /// Get the integer index in this object's field array for the specified data column name.
            ///
            /// If the requested name is not a recognized field in this object the return value will be -1.
            /// </summary>
            /// <param name="name"></param>
            /// <returns>-1 if the requested column name is not found</returns>
            public override Int32 GetColumnIndex(string name)
            {
                Int32 index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "APBLDGLICGRPKEY":
                        index = 2;
                        break;
                    case "APBLDGLICGRPTYPEKEY":
                        index = 3;
                        break;
                    case "GROUPNO":
                        index = 4;
                        break;
                    case "LICTYPE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                }

                return index;
            } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeBaseData.GetColumnIndex

            /// <summary>
            /// Copy all the data from one instance of this to another.
            /// </summary>
            /// <param name="from">source</param>
            /// <param name="to">destination</param>
            protected override void Copy(LicenseGroupTypeBaseData from, LicenseGroupTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGLICGRPKEY = from.APBLDGLICGRPKEY;
                to.APBLDGLICGRPTYPEKEY = from.APBLDGLICGRPTYPEKEY;
                to.GROUPNO = from.GROUPNO;
                to.LICTYPE = from.LICTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeBaseData.Copy
        } // end of Welririx.CDR.Building.LicenseGroupTypeBase.LicenseGroupTypeBaseData

        #endregion
    } // end of Welririx.CDR.Building.LicenseGroupTypeBase
} // end of Welririx.CDR.Building
