using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Security.Cryptography;

using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionResultGroupLinkCollectionBase
		: LinkComponentCollection, IInspectionResultGroupLinkCollectionBase
	{
		private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();

		public InspectionResultGroupLinkCollectionBase() : base()
		{
			m_sTableName = "BLDGINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef( m_sTableName, "FILTERGRP" ));
			this.KeyColumns.Add(new DBRef( m_sTableName, "INSPRES" ));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "BLDGINSPRESULT"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used by the serialization attributes to create an deserialized copy of the component.
		/// </summary>
		/// <param name="info">data from deserialization.</param>
		/// <param name="context">context of the deserialization request.</param>
		public InspectionResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "BLDGINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef( m_sTableName, "FILTERGRP" ));
			this.KeyColumns.Add(new DBRef( m_sTableName, "INSPRES" ));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "BLDGINSPRESULT"));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.InspectionResultGroupLink";
			}
		}

		public virtual int FilterGroup
		{
			get
			{
				return _inspectionResultGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool isParentNotified = false;
				bool isPropertyChanged = false;

				if (_inspectionResultGroupLinkBaseData.FILTERGRP != value)
				{
					_inspectionResultGroupLinkBaseData.SetDirty( "FILTERGRP" );
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentNotified = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
					_inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
                else
                {
                    _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                    _inspectionResultGroupLinkBaseData.FILTERGRP = value;
                }
				if (isParentNotified)
				{
					NotifyParent();
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged( "FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP );
				}
			}
		}

		public virtual string InspectionResult
		{
			get
			{
				return _inspectionResultGroupLinkBaseData.INSPRES;
			}
			set
			{
				bool isParentNotified = false;
				bool isPropertyChanged = false;

				if (_inspectionResultGroupLinkBaseData.INSPRES != value)
				{
					_inspectionResultGroupLinkBaseData.SetDirty( "INSPRES" );
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentNotified = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionResultGroupLinkBaseData.SetNull("INSPRES");
					_inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
				}
                else
                {
                    _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
                    _inspectionResultGroupLinkBaseData.INSPRES = value;
                }
				if (isParentNotified)
				{
					NotifyParent();
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged( "INSPRES", _inspectionResultGroupLinkBaseData.INSPRES );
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.PERMITAPI)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultGroupLinkBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "FILTERGRP":
                    {
                        result = _inspectionResultGroupLinkBaseData.FILTERGRP;
                        break;
                    }
				case "INSPRES":
                    {
                        result = _inspectionResultGroupLinkBaseData.INSPRES;
                        break;
                    }
				default:
                    {
                        result = base.GetDataValue(name);
                        break;
                    }
			}
			return result;
		}
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "FILTERGRP":
                    {
                        if (value is int)
                        {
                            if ((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP)
                            {
                                _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
                                IsValid = false;
                                IsLoaded = false;
                                _inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged( "FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP );
                            }

                            if(IsEmptyValue(value))
                            {
                                _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
                            }
                            else
                            {
                                _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                            }
                        }
                        else
                        {
                            result = new Result(28011L, ResultSeverity.ERROR,
                                LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)} ) );
                        }
                        break;
                    }
				case "INSPRES":
                    {
                        if (value is string)
                        {
                            if ((string)value != _inspectionResultGroupLinkBaseData.INSPRES)
                            {
                                _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
                                IsValid = false;
                                IsLoaded = false;
                                _inspectionResultGroupLinkBaseData.INSPRES = (string)value;
                                NotifyParent();
                                InternalOnPropertyChanged( "INSPRES", _inspectionResultGroupLinkBaseData.INSPRES );
                            }

                            if(IsEmptyValue(value))
                            {
                                _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
                            }
                            else
                            {
                                _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
                            }
                        }
                        else
                        {
                            result = new Result(28011L, ResultSeverity.ERROR,
                                LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)} ) );
                        }
                        break;
                    }
				default:
                    {
                        result = base.SetDataValue(name, value);
                        break;
                    }
			}
			return result;
		}

		/// <summary>
		/// Sets the default values for the component data.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
