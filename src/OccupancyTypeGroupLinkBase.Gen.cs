using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>
	///
	/// Represents a <see cref="Building.OccupancyTypeGroupLink"/> component.
	///
	/// <para>Provides all the properties of a <see cref="Building.OccupancyTypeGroupLink"/>.</para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class OccupancyTypeGroupLinkBase : LinkComponent, IOccupancyTypeGroupLinkBase
	{
		/// <summary>
		///
		/// Represents all the data of a <see cref="Building.OccupancyTypeGroupLink"/>.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class OccupancyTypeGroupLinkBaseData : ComponentData<OccupancyTypeGroupLinkBaseData>
		{
			/// <summary>
			///
			/// Creates the data store with its six columns.
			/// </summary>
			public OccupancyTypeGroupLinkBaseData() : base(6)
			{
			} // end of OccupancyTypeGroupLinkBaseData

			/// <summary>
			///
			/// Gets the name-to-index mapping of the data columns for this component.
			/// </summary>
			///
			/// <param name="name">The column name mapped to an index.</param>
			///
			/// <returns>The index.</returns>
			public override int GetColumnIndex(string name)
			{
				int iColNum = -1;

				switch(name.ToUpper())
				{
				case "ADDBY":
					iColNum = 0;
					break;
				case "ADDDTTM":
					iColNum = 1;
					break;
				case "FILTERGRP":
					iColNum = 2;
					break;
				case "MODBY":
					iColNum = 3;
					break;
				case "MODDTTM":
					iColNum = 4;
					break;
				case "OCCTYPE":
					iColNum = 5;
					break;
				}

				return iColNum;
			} // end of GetColumnIndex

			/// <summary>
			///
			/// Represents the AddedBy value.
			/// </summary>
			public string ADDBY;

			/// <summary>
			///
			/// Represents the AddedDateTime value.
			/// </summary>
			public DateTime ADDDTTM;

			/// <summary>
			///
			/// Represents the FilterGroup value.
			/// </summary>
			public int FILTERGRP;

			/// <summary>
			///
			/// Represents the LastModifiedBy value.
			/// </summary>
			public string MODBY;

			/// <summary>
			///
			/// Represents the LastModifiedDateTime value.
			/// </summary>
			public DateTime MODDTTM;

			/// <summary>
			///
			/// Represents the OccupancyType value.
			/// </summary>
			public string OCCTYPE;

			/// <summary>
			///
			/// Copies this instance of data to another data instance.
			/// </summary>
			/// <param name="from">The source data to be copied.</param>
			/// <param name="to">The target data to copy to.</param>
			protected override void Copy(OccupancyTypeGroupLinkBaseData from, OccupancyTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OCCTYPE = from.OCCTYPE;
			} // end of Copy
		} // End of Class OccupancyTypeGroupLinkBaseData

		/// <summary>
		///
		/// Creates the component with its default settings.
		/// </summary>
		public OccupancyTypeGroupLinkBase() : base()
		{
			m_sTableName = "BLDGOCCTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "BLDGOCCUPANCYTYPE"));
			SetDefaultValues();
		} // end of OccupancyTypeGroupLinkBase

		/// <summary>
		///
		/// Initializes a new instance of the component with serialized data.
		/// </summary>
		///
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public OccupancyTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context) // Serialize in
		{
			m_sTableName = "BLDGOCCTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "BLDGOCCUPANCYTYPE"));
			SetDefaultValues();
		} // end of OccupancyTypeGroupLinkBase

		/// <summary>
		///
		/// Gets or sets the FilterGroup property of this instance.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result oResult = null;
				IComponent oChildComponent = null;

				if (_occupancyTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
					_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				oResult = GetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref oChildComponent, true);

				if (oResult[0].Code == 30)// No child record
				{
					(((IFilterGroup)oChildComponent) as IFilterGroupBase).FilterGroupKey = _occupancyTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (oChildComponent != null)
				{
					_occupancyTypeGroupLinkBaseData.FILTERGRP = (((IFilterGroup)oChildComponent) as IFilterGroupBase).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
				}

				return (IFilterGroup) oChildComponent;
			}
			set
			{
				bool bNotify = false;
				bool bPropChange = false;
				if ((value == null && _occupancyTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) || (value != null && _occupancyTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bPropChange = true;

					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (value == null || (((IFilterGroupBase)value).FilterGroupKey == 0))
				{
					RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
					_occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", value);
					_occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

				_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (bNotify)
				{
					NotifyParent();
				}

				if (bPropChange)
				{
					InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		} // End of OccupancyTypeGroupLinkBase.FilterGroup

		/// <summary>
		///
		/// Gets or sets the OccupancyType property of this instance.
		/// </summary>
		public virtual IOccupancyType OccupancyType
		{
			get
			{
				Result oResult = null;
				IComponent oChildComponent = null;

				if (_occupancyTypeGroupLinkBaseData.OCCTYPE == NullDefault.StringDefault)
				{
					_occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
					_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
				}

				oResult = GetChild("Welririx.CDR.Building.OccupancyType", "OccupancyType", ref oChildComponent, true);

				if (oResult[0].Code == 30)// No child record
				{
					(((IOccupancyType)oChildComponent) as IComponentCode).Code = _occupancyTypeGroupLinkBaseData.OCCTYPE;
				}
				else if (oChildComponent != null)
				{
					_occupancyTypeGroupLinkBaseData.OCCTYPE = (((IOccupancyType)oChildComponent) as IComponentCode).Code;
					InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
				}

				return (IOccupancyType) oChildComponent;
			}
			set
			{
				bool bNotify = false;
				bool bPropChange = false;
				if ((value == null && _occupancyTypeGroupLinkBaseData.OCCTYPE != NullDefault.StringDefault) || (value != null && _occupancyTypeGroupLinkBaseData.OCCTYPE != ((IComponentCode)value).Code))
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
					bPropChange = true;

					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (value == null || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.CDR.Building.OccupancyType", "OccupancyType");
					_occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.OccupancyType", "OccupancyType", value);
					_occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)value).Code;
				}

				_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");

				if (bNotify)
				{
					NotifyParent();
				}

				if (bPropChange)
				{
					InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
				}
			}
		} // End of OccupancyTypeGroupLinkBase.OccupancyType

		/// <summary>
		///
		/// Gets the System license.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		} // End of OccupancyTypeGroupLinkBase.SystemLicense

		/// <summary>
		///
		/// Gets the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _occupancyTypeGroupLinkBaseData;
			}
		} // End of OccupancyTypeGroupLinkBase.UnderlyingDataStore

		/// <summary>
		///
		/// Checks all the required property values.
		/// </summary>
		///
		/// <returns>The result of the checking.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result oChildResult = Result.Success;

			result = base.CheckAllRequired();

			if (FilterGroup != null)
			{
				oChildResult = FilterGroup.CheckRequiredIDs();
			}

			if (FilterGroup == null || FilterGroup.IsNullRec || IsNull("FILTERGRP") || (!oChildResult.IsSuccess))
			{
				result = result.Add(oChildResult);
				result = result.Add(new Result(4566000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "FilterGroup", "OccupancyTypeGroupLink")));
			}
			if (OccupancyType != null)
			{
				oChildResult = OccupancyType.CheckRequiredIDs();
			}

			if (OccupancyType == null || OccupancyType.IsNullRec || IsNull("OCCTYPE") || (!oChildResult.IsSuccess))
			{
				result = result.Add(oChildResult);
				result = result.Add(new Result(4566002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "OccupancyType", "OccupancyTypeGroupLink")));
			}

			return result;
		} // End of OccupancyTypeGroupLinkBase.CheckAllRequired

		/// <summary>
		///
		/// Checks the records on the database for the child components.
		/// </summary>
		///
		/// <returns>The result of the checking.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result oChildResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (FilterGroup != null)
			{
				oChildResult = FilterGroup.CheckInDatabase();

				if (!oChildResult.IsSuccess)
				{
					result = result.Add(new Result(4566001, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					result = result.Add(oChildResult);
				}
				else if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && FilterGroup.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
			}
			if (OccupancyType != null)
			{
				oChildResult = OccupancyType.CheckInDatabase();

				if (!oChildResult.IsSuccess)
				{
					result = result.Add(new Result(4566003, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorInvalidRecord", "OccupancyType")));
					result = result.Add(oChildResult);
				}
				else if (IsDirty("OCCTYPE") && !OccupancyType.IsEffective && OccupancyType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "OccupancyType")));
				}
				else
				{
					this.OccupancyType = this.OccupancyType;
				}
			}

			return result;
		} // End of OccupancyTypeGroupLinkBase.CheckChildrenInDatabase

		/// <summary>
		///
		/// Gets the value of a data member.
		/// </summary>
		///
		/// <param name="name">The data member's name.</param>
		///
		/// <returns>The value of the data member.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _occupancyTypeGroupLinkBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _occupancyTypeGroupLinkBaseData.ADDDTTM;
				break;
			case "FILTERGRP":
				oReturnValue = _occupancyTypeGroupLinkBaseData.FILTERGRP;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _occupancyTypeGroupLinkBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _occupancyTypeGroupLinkBaseData.MODDTTM;
				break;
			case "OCCTYPE":
				oReturnValue = _occupancyTypeGroupLinkBaseData.OCCTYPE;
				break;
			default:
				oReturnValue = base.GetDataValue(name);
				break;
			}

			return oReturnValue;
		} // End of OccupancyTypeGroupLinkBase.GetDataValue

		/// <summary>
		///
		/// Gets the FK relationships.
		/// </summary>
		///
		/// <param name="oFKRelationships">The relationship pool.</param>
		///
		/// <returns>The result of the retrieval.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_FILTERGRP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name="FK_OCCTYPEGRP_FILTERGRP";
				oRelation.FromProdFamAndTable="CDR.Building.BLDGOCCTYPEGRPLINK";
				oRelation.FromKey="FILTERGRP";
				oRelation.ToProdFamAndTable="CDR.Building.BLDGFILTERGRP";
				oRelation.ToKey="BLDGFILTERGRPKEY";
				oRelation.CommonID = "OccupancyTypeLinks";
				oFKRelationships.Add("FK_OCCTYPEGRP_FILTERGRP1",oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_OCCTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name="FK_OCCTYPEGRP_OCCTYPE";
				oRelation.FromProdFamAndTable="CDR.Building.BLDGOCCTYPEGRPLINK";
				oRelation.FromKey="OCCTYPE";
				oRelation.ToProdFamAndTable="CDR.Building.BLDGOCCUPANCYTYPE";
				oRelation.ToKey="CODE";
				oRelation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_OCCTYPEGRP_OCCTYPE1",oRelation);
			}

			return result;
		} // End of OccupancyTypeGroupLinkBase.GetFKRelationships

		/// <summary>
		///
		/// Gets the schema for this component.
		/// </summary>
		///
		/// <param name="oTable">The schema to generate.</param>
		///
		/// <returns>The result of the retrieval.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "BLDGOCCTYPEGRPLINK";
					oTable.Owner = "CDR_Building";
					oTable.CommonID = "OccupancyTypeGroupLink";
					oTable.ProductFamily = "CDR.Building";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.Building.OccupancyTypeGroupLink";
					oTable.TableType = TableType.Link;
					SchemaColumn oColADDBY = new SchemaColumn();
					oColADDBY.Name = "ADDBY";
					oColADDBY.CommonID = "AddedBy";
					oColADDBY.DataType = "V";
					oColADDBY.ParentObject = oTable;
					oColADDBY.Length = 30;
					oColADDBY.UseSearchOrder = 0;
					oColADDBY.ShowSearchOrder = 0;
					oColADDBY.DefaultValue = "";
					oColADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColADDBY);

					SchemaColumn oColADDDTTM = new SchemaColumn();
					oColADDDTTM.Name = "ADDDTTM";
					oColADDDTTM.CommonID = "AddedDateTime";
					oColADDDTTM.DataType = "T";
					oColADDDTTM.ParentObject = oTable;
					oColADDDTTM.Length = 0;
					oColADDDTTM.UseSearchOrder = 0;
					oColADDDTTM.ShowSearchOrder = 0;
					oColADDDTTM.DefaultValue = "GETDATE()";
					oColADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColADDDTTM);

					SchemaColumn oColFILTERGRP = new SchemaColumn();
					oColFILTERGRP.Name = "FILTERGRP";
					oColFILTERGRP.CommonID = "FilterGroup";
					oColFILTERGRP.DataType = "I";
					oColFILTERGRP.ParentObject = oTable;
					oColFILTERGRP.Length = 0;
					oColFILTERGRP.UseSearchOrder = 0;
					oColFILTERGRP.ShowSearchOrder = 0;
					oColFILTERGRP.DefaultValue = "1";
					oColFILTERGRP.HasCheckConstraint = false;
					oColFILTERGRP.FKey = "CDR.Building.BLDGFILTERGRP";
					oColFILTERGRP.FKeyAsCommonID = "CDR.Building.FilterGroup";
					oColFILTERGRP.FKeyColName = "BLDGFILTERGRPKEY";
					oColFILTERGRP.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("FILTERGRP");
					oTable.Columns.Add("FILTERGRP", oColFILTERGRP);

					SchemaColumn oColMODBY = new SchemaColumn();
					oColMODBY.Name = "MODBY";
					oColMODBY.CommonID = "LastModifiedBy";
					oColMODBY.DataType = "V";
					oColMODBY.ParentObject = oTable;
					oColMODBY.Length = 30;
					oColMODBY.UseSearchOrder = 0;
					oColMODBY.ShowSearchOrder = 0;
					oColMODBY.DefaultValue = "";
					oColMODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColMODBY);

					SchemaColumn oColMODDTTM = new SchemaColumn();
					oColMODDTTM.Name = "MODDTTM";
					oColMODDTTM.CommonID = "LastModifiedDateTime";
					oColMODDTTM.DataType = "T";
					oColMODDTTM.ParentObject = oTable;
					oColMODDTTM.Length = 0;
					oColMODDTTM.UseSearchOrder = 0;
					oColMODDTTM.ShowSearchOrder = 0;
					oColMODDTTM.DefaultValue = "";
					oColMODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColMODDTTM);

					SchemaColumn oColOCCTYPE = new SchemaColumn();
					oColOCCTYPE.Name = "OCCTYPE";
					oColOCCTYPE.CommonID = "OccupancyType";
					oColOCCTYPE.DataType = "V";
					oColOCCTYPE.ParentObject = oTable;
					oColOCCTYPE.Length = 10;
					oColOCCTYPE.UseSearchOrder = 0;
					oColOCCTYPE.ShowSearchOrder = 0;
					oColOCCTYPE.DefaultValue = " ";
					oColOCCTYPE.HasCheckConstraint = false;
					oColOCCTYPE.FKey = "CDR.Building.BLDGOCCUPANCYTYPE";
					oColOCCTYPE.FKeyAsCommonID = "CDR.Building.OccupancyType";
					oColOCCTYPE.FKeyColName = "CODE";
					oColOCCTYPE.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("OCCTYPE");
					oTable.Columns.Add("OCCTYPE", oColOCCTYPE);

					m_SchemaTable = oTable;
				}
				}
			}

			oTable = m_SchemaTable;

			return result;
		} // End of OccupancyTypeGroupLinkBase.GetSchemaTable

		/// <summary>
		///
		/// Gets the name of child table by its foreign key identifier defined in the backend.
		/// </summary>
		///
		/// <param name="sFKCommonID">The foreign key identifier.</param>
		///
		/// <returns>The name of the child table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		} // End of OccupancyTypeGroupLinkBase.GetTableNameOfChildCollection

		/// <summary>
		///
		/// Gets the schema for this component.
		/// </summary>
		///
		/// <param name="oTable">The schema to generate.</param>
		///
		/// <returns>The result of the retrieval.</returns>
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
		} // End of OccupancyTypeGroupLinkBase.GetTheSchemaTable

		/// <summary>
		///
		/// Sets the value of a data member.
		/// </summary>
		///
		/// <param name="name">The data member's name.</param>
		/// <param name="value">The value to set.</param>
		///
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string) value != _occupancyTypeGroupLinkBaseData.ADDBY)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("ADDBY");
						_occupancyTypeGroupLinkBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", _occupancyTypeGroupLinkBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("ADDBY");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime) value != _occupancyTypeGroupLinkBaseData.ADDDTTM)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("ADDDTTM");
						_occupancyTypeGroupLinkBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", _occupancyTypeGroupLinkBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			case "FILTERGRP":
				if (value is int)
				{
					if ((int) value != _occupancyTypeGroupLinkBaseData.FILTERGRP)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
						IsValid = false;
						IsLoaded = false;
						_occupancyTypeGroupLinkBaseData.FILTERGRP = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string) value != _occupancyTypeGroupLinkBaseData.MODBY)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("MODBY");
						_occupancyTypeGroupLinkBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", _occupancyTypeGroupLinkBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("MODBY");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime) value != _occupancyTypeGroupLinkBaseData.MODDTTM)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("MODDTTM");
						_occupancyTypeGroupLinkBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", _occupancyTypeGroupLinkBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("MODDTTM");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			case "OCCTYPE":
				if (value is string)
				{
					if ((string) value != _occupancyTypeGroupLinkBaseData.OCCTYPE)
					{
						_occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
						IsValid = false;
						IsLoaded = false;
						_occupancyTypeGroupLinkBaseData.OCCTYPE = (string) value;
						NotifyParent();
						InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
					}
					if (IsEmptyValue(value))
					{
						_occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
					}
					else
					{
						_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
					}
				}
				else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}

			return result;
		} // End of OccupancyTypeGroupLinkBase.SetDataValue

		/// <summary>
		///
		/// Sets all properties to their respective default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		} // End of OccupancyTypeGroupLinkBase.SetDefaultValues

		/// <summary>
		///
		/// The SchemaTable for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		///
		/// The synchronization object for the SchemaTable for this component.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		///
		/// The underlying component's data.
		/// </summary>
		private OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBaseData();
	} // End of Class OccupancyTypeGroupLinkBase
} // End of Namespace
