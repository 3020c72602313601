using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// The CodeViolationBase class is required to insulate users from regeneration.
	/// From this class, you can specify additions and changes to the CodeViolation record.
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface ICodeViolationBase
	{
        string BookYear {get; set;}
        string Code {get; set;}
        string CodeSection {get; set;}
        string CodeText {get; set;}
        ICodeViolationGroup CodeViolationGroup {get; set;}
        string Description {get; set;}
        DateTime EffectiveDate {get; set;}
        DateTime ExpireDate {get; set;}
        string StandardsGroup {get; set;}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CodeViolationBase : LinkComponent , 
		ICodeViolationBase
	{
		protected static SchemaTable m_SchemaTable = null; 
		private static object m_SchemaTableSync = new object();
		private CodeViolationBaseData _codeViolationBaseData = new CodeViolationBaseData();
	#region Constructors

		public CodeViolationBase()
                : base()
        {
			m_sTableName = "BLDGCODEVIOL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
                        
			SetDefaultValues();
		}

		public CodeViolationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
		{
			m_sTableName = "BLDGCODEVIOL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
                        
			SetDefaultValues();
		}

	#endregion
	#region Public CodeViolationBase Functions

		public virtual string BookYear
		{
			get
			{
				if (this.CanAutoLoad("BOOKYEAR"))
					this.LoadByKey();
				return _codeViolationBaseData.BOOKYEAR;
			}
			set
			{
				if (this.CanAutoLoad("BOOKYEAR"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.BOOKYEAR != value ) 
				{
					_codeViolationBaseData.SetDirty("BOOKYEAR");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);

			}
		}

		public virtual string Code
		{
			get
			{
				return _codeViolationBaseData.CODE;
			}
			set
			{
	            bool changedInvalidate = false;
	            bool changedProperty = false;
				if (_codeViolationBaseData.CODE != value ) 
				{
					_codeViolationBaseData.SetDirty("CODE");
					changedProperty = true;
					IsValid = false;
					IsLoaded = false;
					changedInvalidate = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODE");
					_codeViolationBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODE");
					_codeViolationBaseData.CODE = value;
				}

				if (changedInvalidate)
					this.NotifyParent();
				if (changedProperty)
					this.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);

			}
		}

		public virtual string CodeSection
		{
			get
			{
				if (this.CanAutoLoad("CODESECTION"))
					this.LoadByKey();
				return _codeViolationBaseData.CODESECTION;
			}
			set
			{
				if (this.CanAutoLoad("CODESECTION"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.CODESECTION != value ) 
				{
					_codeViolationBaseData.SetDirty("CODESECTION");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);

			}
		}

		public virtual string CodeText
		{
			get
			{
				if (this.CanAutoLoad("CODETEXT"))
					this.LoadByKey();
				return _codeViolationBaseData.CODETEXT;
			}
			set
			{
				if (this.CanAutoLoad("CODETEXT"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.CODETEXT != value ) 
				{
					_codeViolationBaseData.SetDirty("CODETEXT");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);

			}
		}

		public virtual ICodeViolationGroup CodeViolationGroup
		{
			get 
            {
				if (this.CanAutoLoad("CODEVIOLGROUP"))
					this.LoadByKey();

                Result result = null;
                IComponent temp = null;

                if (_codeViolationBaseData.CODEVIOLGROUP == NullDefault.StringDefault)
                {
                    _codeViolationBaseData.CODEVIOLGROUP = " ";
                    _codeViolationBaseData.SetNotNull("CODEVIOLGROUP"); 
                }


                result = GetChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", ref temp, true);

                if (result[0].Code == 30)
                { 
                    ( (ICodeViolationGroup)temp ).Code = _codeViolationBaseData.CODEVIOLGROUP;
                }
                else if (temp != null)
                {
				    _codeViolationBaseData.CODEVIOLGROUP = ((ICodeViolationGroup)temp).Code;
					this.InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
                }

                return (ICodeViolationGroup)temp;

            }
			set
			{
				if (this.CanAutoLoad("CODEVIOLGROUP"))
					this.LoadByKey();

                bool changed = false;
				if ( ( null == value && _codeViolationBaseData.CODEVIOLGROUP != NullDefault.StringDefault ) || 
						(null != value && _codeViolationBaseData.CODEVIOLGROUP != ((IComponentCode)value).Code) ) 
				{
					_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
					changed = true;
				}


                if (value == null || ( (IComponentCode)value ).Code == "")
                {
					this.RemoveChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup");
					_codeViolationBaseData.CODEVIOLGROUP = " ";
				}
                else
                {
					this.SetChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", value);
					_codeViolationBaseData.CODEVIOLGROUP = ( (IComponentCode)value ).Code;
                }

				_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                
				if (changed)
					this.InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
			}
		}

		public virtual string Description
		{
			get
			{
				if (this.CanAutoLoad("DESCRIPT"))
					this.LoadByKey();
				return _codeViolationBaseData.DESCRIPT;
			}
			set
			{
				if (this.CanAutoLoad("DESCRIPT"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.DESCRIPT != value ) 
				{
					_codeViolationBaseData.SetDirty("DESCRIPT");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("DESCRIPT");
					_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("DESCRIPT");
					_codeViolationBaseData.DESCRIPT = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);

			}
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (this.CanAutoLoad("EFFDATE"))
					this.LoadByKey();
				return _codeViolationBaseData.EFFDATE;
			}
			set
			{
				if (this.CanAutoLoad("EFFDATE"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.EFFDATE != value ) 
				{
					_codeViolationBaseData.SetDirty("EFFDATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("EFFDATE");
					_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("EFFDATE");
					_codeViolationBaseData.EFFDATE = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);

			}
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
					this.LoadByKey();
				return _codeViolationBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.EXPDATE != value ) 
				{
					_codeViolationBaseData.SetDirty("EXPDATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("EXPDATE");
					_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("EXPDATE");
					_codeViolationBaseData.EXPDATE = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);

			}
		}

		public virtual string StandardsGroup
		{
			get
			{
				if (this.CanAutoLoad("STDGROUP"))
					this.LoadByKey();
				return _codeViolationBaseData.STDGROUP;
			}
			set
			{
				if (this.CanAutoLoad("STDGROUP"))
					this.LoadByKey();

	            bool changed = false;
				if (_codeViolationBaseData.STDGROUP != value ) 
				{
					_codeViolationBaseData.SetDirty("STDGROUP");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = value;
				}

				if (changed)
					this.InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);

			}
		}

		public override bool IsEffective
		{
		    get
		    {
                if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date)
                    return this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date;
                return false;
            }
        }

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.External)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _codeViolationBaseData;
			}
		}
		#endregion

		#region Public CodeViolationBase Functions

#region Check Functions

		protected override Result CheckAllRequired()
		{
            Result result = Result.Success;
            Result temp = Result.Success;

            result = base.CheckAllRequired();

            if (this.IsNull("CODE"))
            {
                result = result.Add(new Result(3520000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Code", "CodeViolation" })));
            }
                
            if (this.CodeViolationGroup != null)
            {
                temp = ( (IComponent)this.CodeViolationGroup ).CheckRequiredIDs();
            }
            if ( this.CodeViolationGroup == null || ( (IComponent)this.CodeViolationGroup ).IsNullRec || this.IsNull("CODEVIOLGROUP") || !temp.IsSuccess)
            {
                result = result.Add(temp);
                result = result.Add(new Result(3520001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "CodeViolationGroup", "CodeViolation" })));
            }

            return result;
		}

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result temp = Result.Success;

            result = base.CheckChildrenInDatabase();
    
            if (this.CodeViolationGroup != null) 
            {
				temp = ( (IComponent)this.CodeViolationGroup ).CheckInDatabase();
				if (!temp.IsSuccess) 
				{
					result = result.Add(new Result(3520002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CodeViolationGroup" })));
					result = result.Add(temp);
				} 
				else if (this.IsDirty("CODEVIOLGROUP") && !((IComponent)this.CodeViolationGroup).IsEffective && ((IReadOnlyComponent)CodeViolationGroup).IsLoaded) 
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "CodeViolationGroup" })));
				}
				else 
				{
					this.CodeViolationGroup = this.CodeViolationGroup;
				}

			}

			return result;
        }

	#endregion
	#region GetDataValue

        public override object GetDataValue(string name)
        {
            object retVal = null;

		    switch (name.ToUpper())
		    {
		        case "ADDBY":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.ADDBY;
		            break;
		        case "ADDDTTM":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.ADDDTTM;
		            break;
		        case "BOOKYEAR":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.BOOKYEAR;
		            break;
		        case "CODE":
		            retVal = _codeViolationBaseData.CODE;
		            break;
		        case "CODESECTION":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.CODESECTION;
		            break;
		        case "CODETEXT":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.CODETEXT;
		            break;
		        case "CODETEXT_SEARCH":
		            retVal = _codeViolationBaseData.CODETEXT_SEARCH;
		            break;
		        case "CODEVIOLGROUP":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.CODEVIOLGROUP;
		            break;
		        case "DESCRIPT":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.DESCRIPT;
		            break;
		        case "EFFDATE":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.EFFDATE;
		            break;
		        case "EXPDATE":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.EXPDATE;
		            break;
		        case "MODBY":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.MODBY;
		            break;
		        case "MODDTTM":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.MODDTTM;
		            break;
		        case "STDGROUP":
		            if (this.CanAutoLoad(name))
		                LoadByKey();
		            retVal = _codeViolationBaseData.STDGROUP;
		            break;
            default:
                retVal = base.GetDataValue(name);
                break;
            }
            
            return retVal;
        }

        #endregion
        
        #region Get FK Relationships
		/// <summary>
        /// Get Relationships based on FK
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        { 
			Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_BLDGCODEVIOL_CODEVIOLGRP1"))
            {
				CRelation rel = new CRelation();
				rel.Name = "FK_BLDGCODEVIOL_CODEVIOLGRP";
				rel.FromProdFamAndTable = "CDR.Building.BLDGCODEVIOL";
				rel.FromKey = "CODEVIOLGROUP";
				rel.ToProdFamAndTable = "CDR.Building.BLDGCODEVIOLGROUP";
				rel.ToKey = "CODE";
				rel.CommonID = "CodeViolations";
				oFKRelationships.Add("FK_BLDGCODEVIOL_CODEVIOLGRP1", rel);
			}            
            return result;
        }
#endregion

        #region Get Schema Table

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
						oTable = new SchemaTable();
                        
						oTable.Name = "BLDGCODEVIOL";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "CodeViolation";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.CodeViolation";
						oTable.TableType = TableType.BusinessTable;
                        
						SchemaColumn sAddedBy = new SchemaColumn();
						sAddedBy.Name = "ADDBY";
						sAddedBy.CommonID = "AddedBy";
						sAddedBy.DataType = "V";
						sAddedBy.ParentObject = oTable;
						sAddedBy.Length = 30;
						sAddedBy.UseSearchOrder = 0;
						sAddedBy.ShowSearchOrder = 0;
						sAddedBy.DefaultValue = "";
						sAddedBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sAddedBy);

						SchemaColumn sAddedDateTime = new SchemaColumn();
						sAddedDateTime.Name = "ADDDTTM";
						sAddedDateTime.CommonID = "AddedDateTime";
						sAddedDateTime.DataType = "T";
						sAddedDateTime.ParentObject = oTable;
						sAddedDateTime.Length = 0;
						sAddedDateTime.UseSearchOrder = 0;
						sAddedDateTime.ShowSearchOrder = 0;
						sAddedDateTime.DefaultValue = "GETDATE()";
						sAddedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sAddedDateTime);

						SchemaColumn sBookYear = new SchemaColumn();
						sBookYear.Name = "BOOKYEAR";
						sBookYear.CommonID = "BookYear";
						sBookYear.DataType = "V";
						sBookYear.ParentObject = oTable;
						sBookYear.Length = 15;
						sBookYear.UseSearchOrder = 0;
						sBookYear.ShowSearchOrder = 0;
						sBookYear.DefaultValue = "";
						sBookYear.HasCheckConstraint = false;
						oTable.Columns.Add("BOOKYEAR", sBookYear);

						SchemaColumn sCode = new SchemaColumn();
						sCode.Name = "CODE";
						sCode.CommonID = "Code";
						sCode.DataType = "V";
						sCode.ParentObject = oTable;
						sCode.Length = 30;
						sCode.UseSearchOrder = 1;
						sCode.ShowSearchOrder = 1;
						sCode.DefaultValue = "";
						sCode.HasCheckConstraint = false;
						sCode.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", sCode);

						SchemaColumn sCodeSection = new SchemaColumn();
						sCodeSection.Name = "CODESECTION";
						sCodeSection.CommonID = "CodeSection";
						sCodeSection.DataType = "V";
						sCodeSection.ParentObject = oTable;
						sCodeSection.Length = 300;
						sCodeSection.UseSearchOrder = 0;
						sCodeSection.ShowSearchOrder = 0;
						sCodeSection.DefaultValue = "";
						sCodeSection.HasCheckConstraint = false;
						oTable.Columns.Add("CODESECTION", sCodeSection);

						SchemaColumn sCodeText = new SchemaColumn();
						sCodeText.Name = "CODETEXT";
						sCodeText.CommonID = "CodeText";
						sCodeText.DataType = "L";
						sCodeText.ParentObject = oTable;
						sCodeText.Length = 0;
						sCodeText.UseSearchOrder = 0;
						sCodeText.ShowSearchOrder = 0;
						sCodeText.DefaultValue = "";
						sCodeText.HasCheckConstraint = false;
						oTable.Columns.Add("CODETEXT", sCodeText);

						SchemaColumn sCodeText_Search = new SchemaColumn();
						sCodeText_Search.Name = "CODETEXT_SEARCH";
						sCodeText_Search.CommonID = "";
						sCodeText_Search.DataType = "V";
						sCodeText_Search.ParentObject = oTable;
						sCodeText_Search.Length = 2000;
						sCodeText_Search.UseSearchOrder = 0;
						sCodeText_Search.ShowSearchOrder = 0;
						sCodeText_Search.DefaultValue = "";
						sCodeText_Search.HasCheckConstraint = false;
						oTable.Columns.Add("CODETEXT_SEARCH", sCodeText_Search);

						SchemaColumn sCodeViolationGroup = new SchemaColumn();
						sCodeViolationGroup.Name = "CODEVIOLGROUP";
						sCodeViolationGroup.CommonID = "CodeViolationGroup";
						sCodeViolationGroup.DataType = "V";
						sCodeViolationGroup.ParentObject = oTable;
						sCodeViolationGroup.Length = 30;
						sCodeViolationGroup.UseSearchOrder = 0;
						sCodeViolationGroup.ShowSearchOrder = 0;
						sCodeViolationGroup.DefaultValue = " ";
						sCodeViolationGroup.HasCheckConstraint = false;						
						sCodeViolationGroup.FKey = "CDR.Building.BLDGCODEVIOLGROUP";
						sCodeViolationGroup.FKeyAsCommonID = "CDR.Building.CodeViolationGroup";
						sCodeViolationGroup.FKeyColName = "CODE";
						oTable.Columns.Add("CODEVIOLGROUP", sCodeViolationGroup);												

						SchemaColumn sDescription = new SchemaColumn();
						sDescription.Name = "DESCRIPT";
						sDescription.CommonID = "Description";
						sDescription.DataType = "V";
						sDescription.ParentObject = oTable;
						sDescription.Length = 300;
						sDescription.UseSearchOrder = 2;
						sDescription.ShowSearchOrder = 2;
						sDescription.DefaultValue = "";
						sDescription.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", sDescription);

						SchemaColumn sEffectiveDate = new SchemaColumn();
						sEffectiveDate.Name = "EFFDATE";
						sEffectiveDate.CommonID = "EffectiveDate";
						sEffectiveDate.DataType = "T";
						sEffectiveDate.ParentObject = oTable;
						sEffectiveDate.Length = 0;
						sEffectiveDate.UseSearchOrder = 0;
						sEffectiveDate.ShowSearchOrder = 3;
						sEffectiveDate.DefaultValue = "";
						sEffectiveDate.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sEffectiveDate);

						SchemaColumn sExpireDate = new SchemaColumn();
						sExpireDate.Name = "EXPDATE";
						sExpireDate.CommonID = "ExpireDate";
						sExpireDate.DataType = "T";
						sExpireDate.ParentObject = oTable;
						sExpireDate.Length = 0;
						sExpireDate.UseSearchOrder = 0;
						sExpireDate.ShowSearchOrder = 4;
						sExpireDate.DefaultValue = "";
						sExpireDate.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", sExpireDate);

						SchemaColumn sModifiedBy = new SchemaColumn();
						sModifiedBy.Name = "MODBY";
						sModifiedBy.CommonID = "LastModifiedBy";
						sModifiedBy.DataType = "V";
						sModifiedBy.ParentObject = oTable;
						sModifiedBy.Length = 30;
						sModifiedBy.UseSearchOrder = 0;
						sModifiedBy.ShowSearchOrder = 0;
						sModifiedBy.DefaultValue = "";
						sModifiedBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sModifiedBy);

						SchemaColumn sModifiedDateTime = new SchemaColumn();
						sModifiedDateTime.Name = "MODDTTM";
						sModifiedDateTime.CommonID = "LastModifiedDateTime";
						sModifiedDateTime.DataType = "T";
						sModifiedDateTime.ParentObject = oTable;
						sModifiedDateTime.Length = 0;
						sModifiedDateTime.UseSearchOrder = 0;
						sModifiedDateTime.ShowSearchOrder = 0;
						sModifiedDateTime.DefaultValue = "";
						sModifiedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sModifiedDateTime);

						SchemaColumn sStandardsGroup = new SchemaColumn();
						sStandardsGroup.Name = "STDGROUP";
						sStandardsGroup.CommonID = "StandardsGroup";
						sStandardsGroup.DataType = "V";
						sStandardsGroup.ParentObject = oTable;
						sStandardsGroup.Length = 300;
						sStandardsGroup.UseSearchOrder = 0;
						sStandardsGroup.ShowSearchOrder = 0;
						sStandardsGroup.DefaultValue = "";
						sStandardsGroup.HasCheckConstraint = false;
						oTable.Columns.Add("STDGROUP", sStandardsGroup);

						m_SchemaTable = oTable;
                    }
                }
            }
			oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// Get the Child Collection's Table Name for a given ChildRef
        /// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
                    return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
            return result;
        }
        
        #endregion

        #region SetDataValue

	    /// <summary>
        /// Sets the value of the named column.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.ADDBY) 
						{
							_codeViolationBaseData.SetDirty("ADDBY");
							_codeViolationBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _codeViolationBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("ADDBY");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("ADDBY");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
  						if ((System.DateTime)value != _codeViolationBaseData.ADDDTTM) 
						{
							_codeViolationBaseData.SetDirty("ADDDTTM");
							_codeViolationBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _codeViolationBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("ADDDTTM");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "BOOKYEAR":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.BOOKYEAR) 
						{
							_codeViolationBaseData.SetDirty("BOOKYEAR");
							_codeViolationBaseData.BOOKYEAR = (string)value;
							this.InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("BOOKYEAR");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("BOOKYEAR");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODE":
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.CODE) 
						{
							_codeViolationBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("CODE");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODESECTION":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.CODESECTION) 
						{
							_codeViolationBaseData.SetDirty("CODESECTION");
							_codeViolationBaseData.CODESECTION = (string)value;
							this.InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("CODESECTION");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("CODESECTION");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODETEXT":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.CODETEXT) 
						{
							_codeViolationBaseData.SetDirty("CODETEXT");
							_codeViolationBaseData.CODETEXT = (string)value;
							this.InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("CODETEXT");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("CODETEXT");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODETEXT_SEARCH":
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.CODETEXT_SEARCH) 
						{
							_codeViolationBaseData.SetDirty("CODETEXT_SEARCH");
							_codeViolationBaseData.CODETEXT_SEARCH = (string)value;
							this.InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("CODETEXT_SEARCH");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("CODETEXT_SEARCH");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODEVIOLGROUP":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.CODEVIOLGROUP) 
						{
							_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
							_codeViolationBaseData.CODEVIOLGROUP = (string)value;
							this.InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("CODEVIOLGROUP");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.DESCRIPT) 
						{
							_codeViolationBaseData.SetDirty("DESCRIPT");
							_codeViolationBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("DESCRIPT");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
  						if ((System.DateTime)value != _codeViolationBaseData.EFFDATE) 
						{
							_codeViolationBaseData.SetDirty("EFFDATE");
							_codeViolationBaseData.EFFDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("EFFDATE");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("EFFDATE");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
  						if ((System.DateTime)value != _codeViolationBaseData.EXPDATE) 
						{
							_codeViolationBaseData.SetDirty("EXPDATE");
							_codeViolationBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("EXPDATE");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("EXPDATE");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.MODBY) 
						{
							_codeViolationBaseData.SetDirty("MODBY");
							_codeViolationBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _codeViolationBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("MODBY");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("MODBY");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
  						if ((System.DateTime)value != _codeViolationBaseData.MODDTTM) 
						{
							_codeViolationBaseData.SetDirty("MODDTTM");
							_codeViolationBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _codeViolationBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("MODDTTM");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "STDGROUP":
					if (this.CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
  						if ((string)value != _codeViolationBaseData.STDGROUP) 
						{
							_codeViolationBaseData.SetDirty("STDGROUP");
							_codeViolationBaseData.STDGROUP = (string)value;
							this.InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationBaseData.SetNull("STDGROUP");
						}
						else
						{
							_codeViolationBaseData.SetNotNull("STDGROUP");
						}

					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[] {
							 name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

            return result;
        }
        #endregion

        #region Defaults

        /// <summary>
		/// Sets the variables to their stored default values.
		/// </summary>
        public override void SetDefaultValues()
        {
			_codeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
			_codeViolationBaseData.CODE = NullDefault.StringDefault;
			_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
			_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
			_codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
			_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;

			base.SetDefaultValues();
        }
        #endregion

#endregion

        #region Internal Data Class

        [Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CodeViolationBaseData : ComponentData<CodeViolationBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string BOOKYEAR;
			public string CODE;
			public string CODESECTION;
			public string CODETEXT;
			public string CODETEXT_SEARCH;
			public string CODEVIOLGROUP;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string STDGROUP;

            public CodeViolationBaseData() : base( 14 ) { }

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": 
						retVal = 0;
						break;
					case "ADDDTTM": 
						retVal = 1;
						break;
					case "BOOKYEAR": 
						retVal = 2;
						break;
					case "CODE": 
						retVal = 3;
						break;
					case "CODESECTION": 
						retVal = 4;
						break;
					case "CODETEXT": 
						retVal = 5;
						break;
					case "CODETEXT_SEARCH": 
						retVal = 6;
						break;
					case "CODEVIOLGROUP": 
						retVal = 7;
						break;
					case "DESCRIPT": 
						retVal = 8;
						break;
					case "EFFDATE": 
						retVal = 9;
						break;
					case "EXPDATE": 
						retVal = 10;
						break;
					case "MODBY": 
						retVal = 11;
						break;
					case "MODDTTM": 
						retVal = 12;
						break;
					case "STDGROUP": 
						retVal = 13;
						break;
				}
				return retVal;
			}

            protected override void Copy( CodeViolationBaseData from, CodeViolationBaseData to )
		    {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BOOKYEAR = from.BOOKYEAR;
				to.CODE = from.CODE;
				to.CODESECTION = from.CODESECTION;
				to.CODETEXT = from.CODETEXT;
				to.CODETEXT_SEARCH = from.CODETEXT_SEARCH;
				to.CODEVIOLGROUP = from.CODEVIOLGROUP;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDGROUP = from.STDGROUP;
            }
		}
		#endregion
	}
}
