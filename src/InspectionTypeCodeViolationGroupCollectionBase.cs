using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary><p>This class defines a collection of InspectionTypeCodeViolationGroup components.</p><p class="BusinessPurpose">Defines an Inspection Type Code Violation Group.</p></summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeCodeViolationGroupCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.CDR.Building.IInspectionTypeCodeViolationGroupCollectionBase
	{
		private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();
		#region Constructors

		/// <summary>Constructor for the InspectionTypeCodeViolationGroupCollectionBase.</summary>
		public InspectionTypeCodeViolationGroupCollectionBase()
		{
			this.m_sTableName = "BLDGINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "BLDGINSPCODEVIOLGRPKEY")); 
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CODEVIOLGRP")); 
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APBLDGINSPTYPEKEY")); 

			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor for the InspectionTypeCodeViolationGroupCollectionBase.
		/// </summary>
		public InspectionTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			this.m_sTableName = "BLDGINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "BLDGINSPCODEVIOLGRPKEY")); 
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CODEVIOLGRP")); 
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APBLDGINSPTYPEKEY")); 

			this.SetDefaultValues();
		}
		
		#endregion
		#region Class Properties


		/// <summary>
		/// Moniker for the child component type contained in this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.InspectionTypeCodeViolationGroup";
			}
		}
		/// <summary>Property CodeViolationGroup</summary>
		public virtual string CodeViolationGroup
		{
			get 
			{ 
				if (this.CanAutoLoad("CODEVIOLGRP"))
				{
					this.LoadByKey();
				}
				return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP; 
			}
			set 
			{
				if (this.CanAutoLoad("CODEVIOLGRP"))
				{
					this.LoadByKey();
				}
				bool dirty = false;
				if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					dirty = true;
					this.IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}
				if (dirty)
				{
					this.InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}


		/// <summary>Property InspectionType</summary>
		public virtual int InspectionType
		{
			get 
			{ 
				if (this.CanAutoLoad("APBLDGINSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				return _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY; 
			}
			set 
			{
				if (this.CanAutoLoad("APBLDGINSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				bool dirty = false;
				if (_inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APBLDGINSPTYPEKEY");
					dirty = true;
					this.IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("APBLDGINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APBLDGINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = value;
				}
				if (dirty)
				{
					this.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY);
				}
			}
		}


		/// <summary>Property InspectionTypeCodeViolationGroupKey</summary>
		public virtual int InspectionTypeCodeViolationGroupKey
		{
			get { return _inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY; }
			set
			{
				bool parentDirty = false;
				bool dirty = false;
				if (_inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("BLDGINSPCODEVIOLGRPKEY");
					dirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					parentDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("BLDGINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("BLDGINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = value;
				}
				if (parentDirty)
				{
					this.NotifyParent();
				}
				if (dirty)
				{
					this.InternalOnPropertyChanged("BLDGINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY);
				}
			}
		}

		/// <summary>
		/// Returns the CDRBuilding common system license
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>A direct reference to this object's underlying data.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeCodeViolationGroupBaseData;
			}
		}


		/// <summary>
		/// Obtains the value of the requested property by name.
		/// </summary>
		/// <param name="name">String value of the property name.</param>
		/// <returns>Value requested.</returns>
		/// <remarks>Used by the Component_Get_Property trigger.</remarks>
		public override object GetDataValue(string name)
		{
			object o = null;
			switch (name.ToUpper())
			{
			    case "APBLDGINSPTYPEKEY": 
			        if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    o = _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY; 
			        break; 

			    case "BLDGINSPCODEVIOLGRPKEY": 
			        o = _inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY; 
			        break; 

			    case "CODEVIOLGRP": 
			        if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    o = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP; 
			        break; 

				default:
					o = base.GetDataValue(name);
					break;
			}
			
			return o;
		}

		/// <summary>
		/// Gets the evaluated schema table for this component.
		/// </summary>
		/// <param name="oTable">Returns the schema table.</param>
		/// <returns>A Result object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		///	Returns the evaluated schema table for this entity.
		/// </summary>
		/// <param name="oTable">A reference to a schema table.</param>
		/// <returns>A result object.</returns>
		/// <remarks>Called from the Component_Get_Schema_Table trigger.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the requested property by name.
		/// </summary>
		/// <param name="name">Name of the property to be set.</param>
		/// <param name="value">Value to be assigned to the property.</param>
		/// <returns>Result status of whether the method succeeded or not.</returns>
		/// <remarks>Used by the Component_Set_Property trigger.</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			switch (name.ToUpper())
			{
			    case "APBLDGINSPTYPEKEY": 
			        if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY)
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetDirty("APBLDGINSPTYPEKEY");
                            this.IsValid = false;
					        _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = (Int32)value;
                            this.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY);
								if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
									this.SetDataValue("BLDGINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							    }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("APBLDGINSPTYPEKEY");
                            
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

			        break; 

			    case "BLDGINSPCODEVIOLGRPKEY": 
			        if (value is Int32)
                    {
                        if ((Int32)value != _inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY)
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetDirty("BLDGINSPCODEVIOLGRPKEY");
                            this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = (Int32)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("BLDGINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("BLDGINSPCODEVIOLGRPKEY");
                            
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("BLDGINSPCODEVIOLGRPKEY");
                        }
                    }
                    else
                    {
                        r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

			        break; 

			    case "CODEVIOLGRP": 
			        if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                            this.IsValid = false;
					        _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (String)value;
                            this.InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
								if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
									this.SetDataValue("BLDGINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							    }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                            
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
                    }
                    else
                    {
                        r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

			        break; 

				default:
					r = base.SetDataValue(name, value);
					break;
			}
			
			return r;
		}
		#endregion
		#region Class Methods
		/// <summary>
		/// Sets all default values.
		/// </summary>
		/// <remarks>
		/// Called only from the class constructor, it forces all properties to their default value.
		/// This, in effect, creates a named empty object, the one exception is the table name and
		/// key columns.
		/// </remarks>
		public override void SetDefaultValues()
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
