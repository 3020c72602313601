namespace Welririx.CDR.Building
{
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Permissions;
	using System.Xml.XPath;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Property;
	using Welririx.CDR.Planning;
	using Welririx.CDR.Building;
	/// <summary>This is a Model class for Batches of Manufactured Homes.</summary> 
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ModelHomeBatchBase : Welririx.Core.Business.Component, IModelHomeBatchBase
	{
		/// <summary>Implements the getter and setter bodies for the ApplicationType property.</summary> 
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}

				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent oTmp = null;
				if( _modelHomeBatchBaseData.APBLDGDEFNKEY == Welririx.Core.Business.NullDefault.IntDefault )
				{
					_modelHomeBatchBaseData.APBLDGDEFNKEY = 1;
					_modelHomeBatchBaseData.SetNotNull("APBLDGDEFNKEY");
				}
				
				r = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref oTmp, true);
				if (r[0].Code == 30)
				{
					((IApplicationTypeBase)((IApplicationType)(oTmp))).ApplicationTypeKey = _modelHomeBatchBaseData.APBLDGDEFNKEY;
				}
				else if ((oTmp != null))
				{
					_modelHomeBatchBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)((IApplicationType)(oTmp))).ApplicationTypeKey;
					InternalOnPropertyChanged("APBLDGDEFNKEY", _modelHomeBatchBaseData.APBLDGDEFNKEY);
				}
					

				return ((IApplicationType)(oTmp));
			}
		
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				bool propertyChanged = false;
				if( value == null && _modelHomeBatchBaseData.APBLDGDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault
					|| value != null && _modelHomeBatchBaseData.APBLDGDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey	 )
				{
					_modelHomeBatchBaseData.SetDirty("APBLDGDEFNKEY");
					propertyChanged = true;
				}
				if( value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0 )
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_modelHomeBatchBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (Welririx.Core.Business.IComponent)value);
					_modelHomeBatchBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_modelHomeBatchBaseData.SetNotNull("APBLDGDEFNKEY");
				if( propertyChanged )
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _modelHomeBatchBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>Implements the getter body for the BuildingApplications collection property.</summary> 
		public virtual IBuildingApplicationCollection BuildingApplications
		{
			get
			{
				Welririx.Core.Business.IComponent oTmp;
				Welririx.Core.Result r = GetChild("Welririx.CDR.Building.BuildingApplicationCollection", "BuildingApplications", out oTmp);
				if( r[0].Code == 30 )
				{
					((IBuildingApplicationCollectionBase)((IBuildingApplicationCollection)(oTmp))).ModelHomeBatch = _modelHomeBatchBaseData.APBLDGBATCHKEY;
				}
				return ((IBuildingApplicationCollection)(oTmp));
			}
		}

		
		/// <summary>Implementation of getter and setter body for the ModelHomeBatchKey property.</summary> 
		public virtual int ModelHomeBatchKey
		{
			get
			{
				return _modelHomeBatchBaseData.APBLDGBATCHKEY ;
			}
			set
			{
				bool bNotifyParentChanged = false;
				bool bPropertyChanged = false;
				
				if (_modelHomeBatchBaseData.APBLDGBATCHKEY != value)
				{
					_modelHomeBatchBaseData.SetDirty("APBLDGBATCHKEY");
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParentChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_modelHomeBatchBaseData.SetNull("APBLDGBATCHKEY");
					_modelHomeBatchBaseData.APBLDGBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_modelHomeBatchBaseData.SetNotNull("APBLDGBATCHKEY");
					_modelHomeBatchBaseData.APBLDGBATCHKEY = value;
				}
 
				if (bNotifyParentChanged)
				{
					this.NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APBLDGBATCHKEY", _modelHomeBatchBaseData.APBLDGBATCHKEY);
				}
			}
		}


		/// <summary>Implements the getter and setter bodies for the SubDivisionCode property.</summary> 
		public virtual Welririx.Property.ISubDivision SubDivisionCode
		{
			get
			{
				if (CanAutoLoad("SUBDIVCODE"))
				{
					LoadByKey();
				}

				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent oTmp = null;
				if( _modelHomeBatchBaseData.SUBDIVCODE == Welririx.Core.Business.NullDefault.StringDefault )
				{
					_modelHomeBatchBaseData.SUBDIVCODE = " ";
					_modelHomeBatchBaseData.SetNotNull("SUBDIVCODE");
				}
				
				r = GetChild("Welririx.Property.SubDivision", "SubDivisionCode", ref oTmp, true);
				if (r[0].Code == 30)
				{
					((Welririx.Property.ISubDivision)(oTmp)).Code = _modelHomeBatchBaseData.SUBDIVCODE;
				}
				else if ((oTmp != null))
				{
					_modelHomeBatchBaseData.SUBDIVCODE = ((Welririx.Property.ISubDivision)(oTmp)).Code;
					InternalOnPropertyChanged("SUBDIVCODE", _modelHomeBatchBaseData.SUBDIVCODE);
				}
					

				return ((Welririx.Property.ISubDivision)(oTmp));
			}
		
			set
			{
				if (CanAutoLoad("SUBDIVCODE"))
				{
					LoadByKey();
				}
				bool propertyChanged = false;
				if( value == null && _modelHomeBatchBaseData.SUBDIVCODE != Welririx.Core.Business.NullDefault.StringDefault
					|| value != null && _modelHomeBatchBaseData.SUBDIVCODE != value.Code	 )
				{
					_modelHomeBatchBaseData.SetDirty("SUBDIVCODE");
					propertyChanged = true;
				}
				if( value == null || value.Code == "" )
				{
					RemoveChild("Welririx.Property.SubDivision", "SubDivisionCode");
					_modelHomeBatchBaseData.SUBDIVCODE = " ";
				}
				else
				{
					SetChild("Welririx.Property.SubDivision", "SubDivisionCode", (Welririx.Core.Business.IComponent)value);
					_modelHomeBatchBaseData.SUBDIVCODE = ((Welririx.Property.ISubDivision)value).Code;
				}
				_modelHomeBatchBaseData.SetNotNull("SUBDIVCODE");
				if( propertyChanged )
				{
					InternalOnPropertyChanged("SUBDIVCODE", _modelHomeBatchBaseData.SUBDIVCODE);
				}
			}
		}

		#region implementation methods

		/// <summary>Implementation of the CheckAllRequired method, validates all 
		/// required fields are not null. </summary> 
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			Welririx.Core.Result r1 = Welririx.Core.Result.Success;
			r = base.CheckAllRequired();
			if( this.ApplicationType != null )
			{
				r1 = ((Welririx.Core.Business.IComponent)this.ApplicationType).CheckRequiredIDs();
			}
			if( ApplicationType == null || ((IApplicationTypeBase)ApplicationType).IsNullRec || IsNull("APBLDGDEFNKEY") || !r1.IsSuccess )
			{
				r = r.Add(r1);
				r = r.Add(new Welririx.Core.Result(1598001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationType", "ModelHomeBatch")));
			}
			if (IsNull("APBLDGBATCHKEY") && this.ComponentStatus != ComponentProcessStatus.Insert)
			{
				r = r.Add(new Welririx.Core.Result(1598000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ModelHomeBatchKey", "ModelHomeBatch")));
			}
			if( SubDivisionCode != null )
			{
				r1 = ((Welririx.Core.Business.IComponent)SubDivisionCode).CheckRequiredIDs();
			}
			if( SubDivisionCode == null || ((Welririx.Property.ISubDivision)SubDivisionCode).IsNullRec || IsNull("SUBDIVCODE") || !r1.IsSuccess )
			{
				r = r.Add(r1);
				r = r.Add(new Welririx.Core.Result(1598003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "SubDivisionCode", "ModelHomeBatch")));
			}
			return r;
		}

		/// <summary>Implementation of the CheckChildrenInDatabase method, validates all 
		/// parent object foreign keys point to a valid record. </summary> 
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result r1 = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if( this.ApplicationType != null )
			{
				r1 = ((Welririx.Core.Business.IComponent)this.ApplicationType).CheckInDatabase();
				if( !r1.IsSuccess )
				{
					oResult = oResult.Add(new Welririx.Core.Result(1598002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					oResult = oResult.Add(r1);
				}
				else if (this.IsDirty("APBLDGDEFNKEY") && !((Welririx.Core.Business.IComponent)ApplicationType).IsEffective 
					&& ((IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType;
				}
			}
			if( SubDivisionCode != null )
			{
				r1 = ((Welririx.Core.Business.IComponent)SubDivisionCode).CheckInDatabase();
				if( !r1.IsSuccess )
				{
					oResult = oResult.Add(new Welririx.Core.Result(1598004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SubDivisionCode")));
					oResult = oResult.Add(r1);
				}
				else if (this.IsDirty("SUBDIVCODE") && !((Welririx.Core.Business.IComponent)SubDivisionCode).IsEffective 
					&& ((IReadOnlyComponent)SubDivisionCode).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SubDivisionCode")));
				}
				else
				{
					SubDivisionCode = SubDivisionCode;
				}
			}
			return oResult;
		}
		#endregion implementation methods

		#region overriden component methods
		/// <summary>This property tells which licensed Welririx application this component belongs to.</summary> 
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>Returns an IComponentData object represents the inner data object/XML of a component. 
		/// This object is used by Component.LoadByDataString and Component.ToDataString methods.</summary> 
		[ClientVisibility(ClientVisibility.VisibilityLevel.UIAssistant)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._modelHomeBatchBaseData;
			}
		}

		/// <summary>Implementation of the base GetDataValue method, which provides a late bound 
		/// interface for accessing the individual property values of the component. </summary>
		/// <param name="name">The property value to retrieve.</param>
		/// <returns>Returns the value of the property name as an object.</returns>
		public override object GetDataValue( string name )
		{
			object oValue = null;

			switch( name.ToUpper() )
			{
				case "ADDBY":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.ADDDTTM;
					break;
				case "APBLDGBATCHKEY":
					oValue = _modelHomeBatchBaseData.APBLDGBATCHKEY;
					break;
				case "APBLDGDEFNKEY":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.APBLDGDEFNKEY;
					break;
				case "MODBY":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.MODDTTM;
					break;
				case "SUBDIVCODE":
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _modelHomeBatchBaseData.SUBDIVCODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>Returns all SchemaTables this component uses from the database. </summary> 
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			oTable = null;
			r = GetSchemaTable(out oTable);
			if (r.IsSuccess)
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}
			return r;
		}

		/// <summary>Implementation of the base SetDataValue method, which provides a late bound 
		/// interface for setting the individual property values of the component. </summary>
		/// <param name="name">The property to set.</param>
		/// <param name="value">The new value to set name to.</param>
		/// <returns>Return Welririx.Core.Result class, which is either success or set 
		/// to value indicating the type of error that happened.</returns>
		public override Result SetDataValue( string name, Object value )
		{
			Result oResult = Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _modelHomeBatchBaseData.ADDBY)
						{
							_modelHomeBatchBaseData.SetDirty("ADDBY");
							_modelHomeBatchBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _modelHomeBatchBaseData.ADDBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("ADDBY");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _modelHomeBatchBaseData.ADDDTTM)
						{
							_modelHomeBatchBaseData.SetDirty("ADDDTTM");
							_modelHomeBatchBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _modelHomeBatchBaseData.ADDDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "APBLDGBATCHKEY":
					if (value is int)
					{
						if ((int)value != _modelHomeBatchBaseData.APBLDGBATCHKEY)
						{
							_modelHomeBatchBaseData.SetDirty("APBLDGBATCHKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_modelHomeBatchBaseData.APBLDGBATCHKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APBLDGBATCHKEY", _modelHomeBatchBaseData.APBLDGBATCHKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("APBLDGBATCHKEY");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("APBLDGBATCHKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _modelHomeBatchBaseData.APBLDGDEFNKEY)
						{
							_modelHomeBatchBaseData.SetDirty("APBLDGDEFNKEY");
							_modelHomeBatchBaseData.APBLDGDEFNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _modelHomeBatchBaseData.APBLDGDEFNKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _modelHomeBatchBaseData.MODBY)
						{
							_modelHomeBatchBaseData.SetDirty("MODBY");
							_modelHomeBatchBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _modelHomeBatchBaseData.MODBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("MODBY");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _modelHomeBatchBaseData.MODDTTM)
						{
							_modelHomeBatchBaseData.SetDirty("MODDTTM");
							_modelHomeBatchBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _modelHomeBatchBaseData.MODDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("MODDTTM");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "SUBDIVCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _modelHomeBatchBaseData.SUBDIVCODE)
						{
							_modelHomeBatchBaseData.SetDirty("SUBDIVCODE");
							_modelHomeBatchBaseData.SUBDIVCODE = (string)value;
							InternalOnPropertyChanged("SUBDIVCODE", _modelHomeBatchBaseData.SUBDIVCODE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_modelHomeBatchBaseData.SetNull("SUBDIVCODE");
						}
						else
						{
							_modelHomeBatchBaseData.SetNotNull("SUBDIVCODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue( name, value );
					break;
			}
			return oResult;
		}


		/// <summary> Sets all data to their default values.</summary>
		public override void SetDefaultValues()
		{
			_modelHomeBatchBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_modelHomeBatchBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_modelHomeBatchBaseData.APBLDGBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_modelHomeBatchBaseData.APBLDGDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_modelHomeBatchBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_modelHomeBatchBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_modelHomeBatchBaseData.SUBDIVCODE = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion overriden component methods

		#region public static methods

		/// <summary>
		/// Returns all the foreign k/relationships by of the component by putting them in the property of the pool. 
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGBATCH_APBLDGDEFNKEY1")) 
			{
			    CRelation fkTemp = new CRelation();
			    fkTemp.Name = "FK_BLDGBATCH_APBLDGDEFNKEY";
			    fkTemp.FromProdFamAndTable = "CDR.Building.BLDGBATCH";
			    fkTemp.FromKey = "APBLDGDEFNKEY";
			    fkTemp.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
			    fkTemp.ToKey = "APBLDGDEFNKEY";
			    fkTemp.CommonID = "ModelHomeBatches";
			    oFKRelationships.Add("FK_BLDGBATCH_APBLDGDEFNKEY1", fkTemp);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGBATCH_SUBDIVCODE1")) 
			{
			    CRelation fkTemp = new CRelation();
			    fkTemp.Name = "FK_BLDGBATCH_SUBDIVCODE";
			    fkTemp.FromProdFamAndTable = "CDR.Building.BLDGBATCH";
			    fkTemp.FromKey = "SUBDIVCODE";
			    fkTemp.ToProdFamAndTable = "Property.SUBDIVISION";
			    fkTemp.ToKey = "CODE";
			    fkTemp.CommonID = "ModelHomeBatches";
			    oFKRelationships.Add("FK_BLDGBATCH_SUBDIVCODE1", fkTemp);
			}
			return r;
		}

		/// <summary>Gets the schema table from the database. </summary>
		public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "BLDGBATCH";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ModelHomeBatch";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ModelHomeBatch";
						oTable.TableType = TableType.Class;
						Welririx.Core.Data.SchemaColumn oAddby = new Welririx.Core.Data.SchemaColumn();
						oAddby.Name = "ADDBY";
						oAddby.CommonID = "AddedBy";
						oAddby.DataType = "V";
						oAddby.ParentObject = oTable;
						oAddby.Length = 30;
						oAddby.UseSearchOrder = 0;
						oAddby.ShowSearchOrder = 0;
						oAddby.DefaultValue = "";
						oAddby.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oAddby);
						Welririx.Core.Data.SchemaColumn oAdddttm = new Welririx.Core.Data.SchemaColumn();
						oAdddttm.Name = "ADDDTTM";
						oAdddttm.CommonID = "AddedDateTime";
						oAdddttm.DataType = "T";
						oAdddttm.ParentObject = oTable;
						oAdddttm.Length = 0;
						oAdddttm.UseSearchOrder = 0;
						oAdddttm.ShowSearchOrder = 0;
						oAdddttm.DefaultValue = "GETDATE()";
						oAdddttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oAdddttm);
						Welririx.Core.Data.SchemaColumn oApblddefnkey = new Welririx.Core.Data.SchemaColumn();
						oApblddefnkey.Name = "APBLDGDEFNKEY";
						oApblddefnkey.CommonID = "ApplicationType";
						oApblddefnkey.DataType = "I";
						oApblddefnkey.ParentObject = oTable;
						oApblddefnkey.Length = 0;
						oApblddefnkey.UseSearchOrder = 0;
						oApblddefnkey.ShowSearchOrder = 0;
						oApblddefnkey.DefaultValue = "1";
						oApblddefnkey.HasCheckConstraint = false;
						oApblddefnkey.FKey = "CDR.Building.BLDGAPPLTYPE";
						oApblddefnkey.FKeyAsCommonID = "CDR.Building.ApplicationType";
						oApblddefnkey.FKeyColName = "APBLDGDEFNKEY";
						oTable.Columns.Add("APBLDGDEFNKEY", oApblddefnkey);
						Welririx.Core.Data.SchemaColumn oModby = new Welririx.Core.Data.SchemaColumn();
						oModby.Name = "MODBY";
						oModby.CommonID = "LastModifiedBy";
						oModby.DataType = "V";
						oModby.ParentObject = oTable;
						oModby.Length = 30;
						oModby.UseSearchOrder = 0;
						oModby.ShowSearchOrder = 0;
						oModby.DefaultValue = "";
						oModby.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oModby);
						Welririx.Core.Data.SchemaColumn oModdttm = new Welririx.Core.Data.SchemaColumn();
						oModdttm.Name = "MODDTTM";
						oModdttm.CommonID = "LastModifiedDateTime";
						oModdttm.DataType = "T";
						oModdttm.ParentObject = oTable;
						oModdttm.Length = 0;
						oModdttm.UseSearchOrder = 0;
						oModdttm.ShowSearchOrder = 0;
						oModdttm.DefaultValue = "";
						oModdttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oModdttm);
						Welririx.Core.Data.SchemaColumn oApblddbatchkey = new Welririx.Core.Data.SchemaColumn();
						oApblddbatchkey.Name = "APBLDGBATCHKEY";
						oApblddbatchkey.CommonID = "ModelHomeBatchKey";
						oApblddbatchkey.DataType = "I";
						oApblddbatchkey.ParentObject = oTable;
						oApblddbatchkey.Length = 0;
						oApblddbatchkey.UseSearchOrder = 1;
						oApblddbatchkey.ShowSearchOrder = 1;
						oApblddbatchkey.DefaultValue = "";
						oApblddbatchkey.HasCheckConstraint = false;
						oApblddbatchkey.Key = "PRIMARY";
						oApblddbatchkey.RefTable = "ZEQ_BLDGBATCH";
						oTable.PrimaryKeyColl.Add("APBLDGBATCHKEY");
						oTable.Columns.Add("APBLDGBATCHKEY", oApblddbatchkey);
						Welririx.Core.Data.SchemaColumn oSubdivcode = new Welririx.Core.Data.SchemaColumn();
						oSubdivcode.Name = "SUBDIVCODE";
						oSubdivcode.CommonID = "SubDivisionCode";
						oSubdivcode.DataType = "V";
						oSubdivcode.ParentObject = oTable;
						oSubdivcode.Length = 10;
						oSubdivcode.UseSearchOrder = 2;
						oSubdivcode.ShowSearchOrder = 2;
						oSubdivcode.DefaultValue = " ";
						oSubdivcode.HasCheckConstraint = false;
						oSubdivcode.FKey = "Property.SUBDIVISION";
						oSubdivcode.FKeyAsCommonID = "Property.SubDivision";
						oSubdivcode.FKeyColName = "CODE";
						oTable.Columns.Add("SUBDIVCODE", oSubdivcode);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return r;
		}

		/// <summary>
		/// Returns the table name of the collection. 
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("BuildingApplications") == 0)
			{
				return "CDR.Building.BuildingApplication";
			}
			return null;
		}

		/// <summary>This field holds the inner data object that this component 
		/// uses for is persistence.</summary>
		private ModelHomeBatchBaseData _modelHomeBatchBaseData = new ModelHomeBatchBaseData();

		/// <summary>This is the inner data object ModelHomeBatch uses to its persistence in first normal form. What this means for 
		/// inheritance components is that all properties within ModelHomeBatch are in database columns that belong to the base 
		/// classes table and were not placed in your tables columns.</summary> 
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ModelHomeBatchBaseData : ComponentData<ModelHomeBatchBaseData>
		{
			public ModelHomeBatchBaseData() : base(7)
			{
			}

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGBATCHKEY;
			public int APBLDGDEFNKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string SUBDIVCODE;

			/// <summary>Returns the index position in the column schema table of a column with a given property name.</summary> 
			/// <param name="name">The name of the property.</param>
			/// <returns>The index position in the column schema table of a column with a given property name.</returns>
			public override int GetColumnIndex(string name)
			{
				int iRet = -1;
				switch( name.ToUpper() )
				{
					case "ADDBY":
						iRet = 0;
						break;
					case "ADDDTTM":
						iRet = 1;
						break;
					case "APBLDGBATCHKEY":
						iRet = 2;
						break;
					case "APBLDGDEFNKEY":
						iRet = 3;
						break;
					case "MODBY":
						iRet = 4;
						break;
					case "MODDTTM":
						iRet = 5;
						break;
					case "SUBDIVCODE":
						iRet = 6;
						break;
				}
				return iRet;
			}

			protected override void Copy(ModelHomeBatchBaseData from, ModelHomeBatchBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGBATCHKEY = from.APBLDGBATCHKEY;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SUBDIVCODE = from.SUBDIVCODE;
			} 
		}

		#endregion public static methods
		#region sync objects
		/// <summary>Locking object to ensure multiple instances of this component are 
		/// thread safe when first loading their static members.</summary>
		private static object m_SchemaTableSync = new object();
		#endregion sync objects
		#region static data members

		/// <summary>This property is used by the ORMaker Data Layer to interact with this components schema coding.. 
		/// This property acts as a bridge in the ORMaker Data Layer to the components underlying schema definition.</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion static data members
		/// <summary>Creates a new instance of the component.</summary>
		public ModelHomeBatchBase() 
		{
			this.m_sTableName = "BLDGBATCH";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGBATCHKEY"));
			SetDefaultValues();
		}

		/// <summary>Creates a new instance of the component.</summary> 
		public ModelHomeBatchBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			this.m_sTableName = "BLDGBATCH";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGBATCHKEY"));
			SetDefaultValues();
		}


	}
}
