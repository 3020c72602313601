using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	///  This class contains the base functionality for the class ApplTypeGroupLink.
	/// </summary>
	
	
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplTypeGroupLinkBase : LinkComponent, IApplTypeGroupLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync	= new object();
			private ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData	= new ApplTypeGroupLinkBaseData();

		/// <summary>
		/// Constructor for non-serialized instantiation
		/// </summary>
		public ApplTypeGroupLinkBase() : base()
		{
			m_sTableName = "BLDGAPPLTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));

			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor for serialized instantiation
		/// </summary>
		public ApplTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGAPPLTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));

			SetDefaultValues();
		}

		public virtual IApplicationType ApplicationType
		{
			get
			{
				Result tempResult = null;
				IComponent oComponent = null;

							if (_applTypeGroupLinkBaseData.APPLTYPEKEY == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;
					_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				}

				tempResult = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref oComponent, true);
				if (tempResult[0].Code == 30)
				{
					((IApplicationTypeBase) ((IApplicationType) oComponent)).ApplicationTypeKey = _applTypeGroupLinkBaseData.APPLTYPEKEY;
				}
				else if (oComponent != null)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase) ((IApplicationType) oComponent)).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}

				return ((IApplicationType) oComponent);
			}
        
			set
			{
				bool parentForceReload			= false;
				bool fireChanged	= false;

				if (value == null && _applTypeGroupLinkBaseData.APPLTYPEKEY != NullDefault.IntDefault ||
					value != null && _applTypeGroupLinkBaseData.APPLTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)
				{
					
					_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
					fireChanged = true;

					IsValid = false;
					IsLoaded = false;
					parentForceReload = true;
				}

				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
	
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType",
						((IApplicationType) value));
	
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}

				//An FK getting a value makes it not null - if it has a default value then it will not error but we want to except anyway
				_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");

				if (parentForceReload)
				{
					NotifyParent();
				}

				if (fireChanged)
				{
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}
			}
		}

		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result tempResult = null;
				IComponent oComponent = null;

							if (_applTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = 1;
					_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				tempResult = GetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref oComponent, true);
				if (tempResult[0].Code == 30)
				{
					((IFilterGroupBase) ((IFilterGroup) oComponent)).FilterGroupKey = _applTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (oComponent != null)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase) ((IFilterGroup) oComponent)).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				}

				return ((IFilterGroup) oComponent);
			}
        
			set
			{
				bool parentForceReload			= false;
				bool fireChanged	= false;

				if (value == null && _applTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault ||
					value != null && _applTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)
				{
					
					_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					fireChanged = true;

					IsValid = false;
					IsLoaded = false;
					parentForceReload = true;
				}

				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
	
					_applTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup",
						((IFilterGroup) value));
	
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

				//An FK getting a value makes it not null - if it has a default value then it will not error but we want to except anyway
				_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (parentForceReload)
				{
					NotifyParent();
				}

				if (fireChanged)
				{
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}	
				
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}
          
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applTypeGroupLinkBaseData;
			}
		}

		/// <summary>
		/// Called by the base class when required field checks need to be performed.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result innerResult = Result.Success;

			result = base.CheckAllRequired();

			if (ApplicationType != null)
			{
				innerResult = ApplicationType.CheckRequiredIDs();
			}
			if (ApplicationType == null || ApplicationType.IsNullRec || IsNull("APPLTYPEKEY")
					|| !innerResult.IsSuccess)
			{
				result = result.Add(innerResult);
				result = result.Add(new Result(4562000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ApplicationType", "ApplTypeGroupLink")));
			}

			if (FilterGroup != null)
			{
				innerResult = FilterGroup.CheckRequiredIDs();
			}
			if (FilterGroup == null || FilterGroup.IsNullRec || IsNull("FILTERGRP")
					|| !innerResult.IsSuccess)
			{
				result = result.Add(innerResult);
				result = result.Add(new Result(4562002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "FilterGroup", "ApplTypeGroupLink")));
			}

			return result;
		}

		/// <summary>
		/// Called by the base class when each type of UKAltKey is checked.
		/// </summary>		
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result innerResult	= Result.Success;
			
			result = base.CheckChildrenInDatabase();

			if (ApplicationType != null)
			{
				innerResult = ApplicationType.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					result = result.Add(new Result(4562001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					result = result.Add(innerResult);
				}
				else
				// Check if the child is effective, if it is record is not null, it is currently loaded, and it was
				// changed. These are the conditions that can cause this problem.
				if (IsDirty("APPLTYPEKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					// This is here in case someone overrides IsEffective incorrectly.
					ApplicationType = ApplicationType;
				}
			}

			if (FilterGroup != null)
			{
				innerResult = FilterGroup.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					result = result.Add(new Result(4562003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					result = result.Add(innerResult);
				}
				else
				// Check if the child is effective, if it is record is not null, it is currently loaded, and it was
				// changed. These are the conditions that can cause this problem.
				if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && FilterGroup.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					// This is here in case someone overrides IsEffective incorrectly.
					FilterGroup = FilterGroup;
				}
			}

			return result;
		}			         
			
		/// <summary>
		/// Returns the value of the passed in property on this instance.
		/// </summary>
		/// <param name="name">The property on this instance to return the value of.</param>
		/// <returns>The value of the property on this instance.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();	
					value = _applTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();	
					value = _applTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "APPLTYPEKEY":
					value = _applTypeGroupLinkBaseData.APPLTYPEKEY;
					break;
				case "FILTERGRP":
					value = _applTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();	
					value = _applTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();	
					value = _applTypeGroupLinkBaseData.MODDTTM;
					break;
				default :
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Adds the FK relationships of ApplTypeGroupLink that are not yet present.
		/// </summary>
		/// <param name="oFKRelationships">The RelationCollectionBase object to complete with ApplTypeGroupLink's FK relationships.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			// FK_APPLTYPEGRP_APPLTYPE1
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_APPLTYPE1")) 
			{
				CRelation oRelationFK_APPLTYPEGRP_APPLTYPE1 = new CRelation();
				oRelationFK_APPLTYPEGRP_APPLTYPE1.Name = "FK_APPLTYPEGRP_APPLTYPE";
				oRelationFK_APPLTYPEGRP_APPLTYPE1.FromProdFamAndTable = "CDR.Building.BLDGAPPLTYPEGRPLINK";
				oRelationFK_APPLTYPEGRP_APPLTYPE1.FromKey = "APPLTYPEKEY";
				oRelationFK_APPLTYPEGRP_APPLTYPE1.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oRelationFK_APPLTYPEGRP_APPLTYPE1.ToKey = "APBLDGDEFNKEY";
				oRelationFK_APPLTYPEGRP_APPLTYPE1.CommonID = "FilterGroupLinks";
				
				oFKRelationships.Add("FK_APPLTYPEGRP_APPLTYPE1", oRelationFK_APPLTYPEGRP_APPLTYPE1);
			}
			
			// FK_APPLTYPEGRP_FILTERGRP1
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_FILTERGRP1")) 
			{
				CRelation oRelationFK_APPLTYPEGRP_FILTERGRP1 = new CRelation();
				oRelationFK_APPLTYPEGRP_FILTERGRP1.Name = "FK_APPLTYPEGRP_FILTERGRP";
				oRelationFK_APPLTYPEGRP_FILTERGRP1.FromProdFamAndTable = "CDR.Building.BLDGAPPLTYPEGRPLINK";
				oRelationFK_APPLTYPEGRP_FILTERGRP1.FromKey = "FILTERGRP";
				oRelationFK_APPLTYPEGRP_FILTERGRP1.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				oRelationFK_APPLTYPEGRP_FILTERGRP1.ToKey = "BLDGFILTERGRPKEY";
				oRelationFK_APPLTYPEGRP_FILTERGRP1.CommonID = "ApplicationTypeLinks";
				
				oFKRelationships.Add("FK_APPLTYPEGRP_FILTERGRP1", oRelationFK_APPLTYPEGRP_FILTERGRP1);
			}
			
			return oResult;
		}

		/// <summary>
		/// Builds the table schema for BLDGAPPLTYPEGRPLINK.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult	= Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Table Info
						oTable = new SchemaTable();
						oTable.Name = "BLDGAPPLTYPEGRPLINK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ApplTypeGroupLink";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ApplTypeGroupLink";
						oTable.TableType = TableType.LinkTable;
						
						// ADDBY
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						
						// ADDDTTM
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						
						// APPLTYPEKEY
						SchemaColumn oAPPLTYPEKEY = new SchemaColumn();
						oAPPLTYPEKEY.Name = "APPLTYPEKEY";
						oAPPLTYPEKEY.CommonID = "ApplicationType";
						oAPPLTYPEKEY.DataType = "I";
						oAPPLTYPEKEY.ParentObject = oTable;
						oAPPLTYPEKEY.Length = 0;
						oAPPLTYPEKEY.UseSearchOrder = 0;
						oAPPLTYPEKEY.ShowSearchOrder = 0;
						oAPPLTYPEKEY.DefaultValue = "1";
						oAPPLTYPEKEY.HasCheckConstraint = false;
						oAPPLTYPEKEY.FKey = "CDR.Building.BLDGAPPLTYPE";
						oAPPLTYPEKEY.FKeyAsCommonID = "CDR.Building.ApplicationType";
						oAPPLTYPEKEY.FKeyColName = "APBLDGDEFNKEY";
						oAPPLTYPEKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APPLTYPEKEY");
						oTable.Columns.Add("APPLTYPEKEY", oAPPLTYPEKEY);
						
						// FILTERGRP
						SchemaColumn oFILTERGRP = new SchemaColumn();
						oFILTERGRP.Name = "FILTERGRP";
						oFILTERGRP.CommonID = "FilterGroup";
						oFILTERGRP.DataType = "I";
						oFILTERGRP.ParentObject = oTable;
						oFILTERGRP.Length = 0;
						oFILTERGRP.UseSearchOrder = 0;
						oFILTERGRP.ShowSearchOrder = 0;
						oFILTERGRP.DefaultValue = "1";
						oFILTERGRP.HasCheckConstraint = false;
						oFILTERGRP.FKey = "CDR.Building.BLDGFILTERGRP";
						oFILTERGRP.FKeyAsCommonID = "CDR.Building.FilterGroup";
						oFILTERGRP.FKeyColName = "BLDGFILTERGRPKEY";
						oFILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oFILTERGRP);
						
						// MODBY
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						
						// MODDTTM
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						

						
						m_SchemaTable = oTable;
					}
				}	
			}
			oTable = m_SchemaTable;
			return oResult;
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


		/// <summary>
		/// Sets the value of the property on this instance to the passed in value.
		/// </summary>
		/// <param name="name">The property on this instance to set the value of.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <returns>An object containing the Success status and an exception (if one occurred).</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();	

					if (value is string)
					{
						if ((string) value != _applTypeGroupLinkBaseData.ADDBY)
						{
							_applTypeGroupLinkBaseData.SetDirty("ADDBY");
							_applTypeGroupLinkBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _applTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
						
					break; 
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();	

					if (value is DateTime)
					{
						if ((DateTime) value != _applTypeGroupLinkBaseData.ADDDTTM)
						{
							_applTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_applTypeGroupLinkBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _applTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
						
					break; 
				case "APPLTYPEKEY":

					if (value is Int32)
					{
						if ((int) value != _applTypeGroupLinkBaseData.APPLTYPEKEY)
						{
							_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");

							IsValid = false;
							IsLoaded = false;
							
							_applTypeGroupLinkBaseData.APPLTYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
						
					break; 
				case "FILTERGRP":

					if (value is Int32)
					{
						if ((int) value != _applTypeGroupLinkBaseData.FILTERGRP)
						{
							_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");

							IsValid = false;
							IsLoaded = false;
							
							_applTypeGroupLinkBaseData.FILTERGRP = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
						
					break; 
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();	

					if (value is string)
					{
						if ((string) value != _applTypeGroupLinkBaseData.MODBY)
						{
							_applTypeGroupLinkBaseData.SetDirty("MODBY");
							_applTypeGroupLinkBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _applTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
						
					break; 
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();	

					if (value is DateTime)
					{
						if ((DateTime) value != _applTypeGroupLinkBaseData.MODDTTM)
						{
							_applTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_applTypeGroupLinkBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _applTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
						
					break; 
				default :
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		
		/// <summary>
		/// Sets the default values for this object
		/// </summary>
		public override void SetDefaultValues()
		{
			_applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}	
		
		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]	
		public class ApplTypeGroupLinkBaseData:ComponentData<ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLTYPEKEY;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
            
			public ApplTypeGroupLinkBaseData()
				:base(6)
			{}
            
			/// <summary>
			/// Retrieves the index of the object's property based on its name, which is not case sensitive.
			/// </summary>
			/// <param name="name">the name of the property to retrieve the index for.</param>
			/// <returns>value indicating the index of the property if it is found; otherwise, -1.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APPLTYPEKEY":
						index = 2;
						break;
					case "FILTERGRP":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
				}

				return index;
			}
            
			/// <summary>
			/// Copies data between two instances of ApplTypeGroupLink.ApplTypeGroupLinkBaseData.
			/// </summary>
			/// <param name="from">The instance to copy from.</param>
			/// <param name="to">The instance to copy to.</param>
			protected override void Copy(ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData from, ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLTYPEKEY = from.APPLTYPEKEY;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
