using System;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Component derived from ComponentCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssociatedPropertyCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.Building.IAssociatedPropertyCollectionBase
	{
		#region Fields

		private  AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();

		#endregion // Fields

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public AssociatedPropertyCollectionBase()
		{
			m_sTableName = "BLDGASSOCPROP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGASSOCPROPKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));		

            SetDefaultValues();
        }

		/// <summary>
		/// Call this constructor with the SerializationInfo and StreamingContext for correct 
		/// deserialization.
		/// </summary>
		public AssociatedPropertyCollectionBase(SerializationInfo info,
			StreamingContext context)
			: base(info, context)
		{
			
			m_sTableName = "BLDGASSOCPROP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGASSOCPROPKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));		

            SetDefaultValues();
		}

		#endregion // Constructors

		#region Properties

        /// <summary>
        /// Gets the collection's element Moniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.AssociatedProperty";}
        }

		public virtual int Address
		{
			get 
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return _associatedPropertyBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.ADDRKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("ADDRKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
			}
		}

		public virtual int Asset
		{
			get 
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return _associatedPropertyBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.COMPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("COMPKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
			}
		}

		public virtual int AssociatedPropertyKey
		{
			get 
			{
				
				return _associatedPropertyBaseData.APBLDGASSOCPROPKEY;
			}
			set
			{
				bool keySet = false;
				bool dirtySet = false;
				if (_associatedPropertyBaseData.APBLDGASSOCPROPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("APBLDGASSOCPROPKEY");
					dirtySet = true;

					//key field has changed - invalidate and notify parent
						IsValid = false;
						IsLoaded = false;
						keySet = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APBLDGASSOCPROPKEY");
					_associatedPropertyBaseData.APBLDGASSOCPROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("APBLDGASSOCPROPKEY");
					_associatedPropertyBaseData.APBLDGASSOCPROPKEY = (int)value;
				}

				if (keySet)
						NotifyParent();

				if (dirtySet)
					InternalOnPropertyChanged("APBLDGASSOCPROPKEY", _associatedPropertyBaseData.APBLDGASSOCPROPKEY);
			}
		}

		public virtual int BuildingApplication
		{
			get 
			{
				if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				return _associatedPropertyBaseData.APBLDGKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.APBLDGKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("APBLDGKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APBLDGKEY");
					_associatedPropertyBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("APBLDGKEY");
					_associatedPropertyBaseData.APBLDGKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("APBLDGKEY", _associatedPropertyBaseData.APBLDGKEY);
			}
		}

		public virtual int BuildingFloor
		{
			get 
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				return _associatedPropertyBaseData.BLDGFLOOR;
			}
			set
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.BLDGFLOOR != value)
				{
					_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
			}
		}

		public virtual int BuildingRoom
		{
			get 
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				return _associatedPropertyBaseData.BLDGROOM;
			}
			set
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.BLDGROOM != value)
				{
					_associatedPropertyBaseData.SetDirty("BLDGROOM");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
			}
		}

		public virtual int Parcel
		{
			get 
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				return _associatedPropertyBaseData.PRCLKEY;
			}
			set
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.PRCLKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("PRCLKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
			}
		}

		public virtual int Property
		{
			get 
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				return _associatedPropertyBaseData.PROPKEY;
			}
			set
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.PROPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("PROPKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
			}
		}

		public virtual int PropertyGroup
		{
			get 
			{
				if (CanAutoLoad("GROUPKEY")) LoadByKey();
				return _associatedPropertyBaseData.GROUPKEY;
			}
			set
			{
				if (CanAutoLoad("GROUPKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.GROUPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("GROUPKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("GROUPKEY");
					_associatedPropertyBaseData.GROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("GROUPKEY");
					_associatedPropertyBaseData.GROUPKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
			}
		}

		public virtual int PropertyOccupancy
		{
			get 
			{
				if (CanAutoLoad("PROPOCCUPKEY")) LoadByKey();
				return _associatedPropertyBaseData.PROPOCCUPKEY;
			}
			set
			{
				if (CanAutoLoad("PROPOCCUPKEY")) LoadByKey();
				bool modified = false;
				if (_associatedPropertyBaseData.PROPOCCUPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("PROPOCCUPKEY");
					modified = true;
				}
				

				if (Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROPOCCUPKEY");
					_associatedPropertyBaseData.PROPOCCUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}else
				{
					_associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
					_associatedPropertyBaseData.PROPOCCUPKEY = (int)value;
				}

				if (modified)
					InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

        /// <summary>
        /// Returns the ComponentData object that this component uses to store data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ForServerUseLevel)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
				return _associatedPropertyBaseData ;
            }
        }

		#endregion Properties

		#region Methods

        #region Data Access

        #region Data Binding/Dynamic Access

        /// <summary>
		/// Generic means of retrieving property values.  Useful for Databinding at runtime
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDRKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.ADDRKEY;
					break;
				case "APBLDGASSOCPROPKEY" :					oReturn = _associatedPropertyBaseData.APBLDGASSOCPROPKEY;
					break;
				case "APBLDGKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.APBLDGKEY;
					break;
				case "BLDGFLOOR" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.BLDGROOM;
					break;
				case "COMPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.COMPKEY;
					break;
				case "GROUPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.GROUPKEY;
					break;
				case "PRCLKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.PRCLKEY;
					break;
				case "PROPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.PROPKEY;
					break;
				case "PROPOCCUPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 					oReturn = _associatedPropertyBaseData.PROPOCCUPKEY;
					break;
				default:
					oReturn = base.GetDataValue(name); 					break;
			}
			return oReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Generic means of setting property values.  Useful for Databinding at runtime
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDRKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.ADDRKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("ADDRKEY"); 
						
							_associatedPropertyBaseData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("ADDRKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("ADDRKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "APBLDGASSOCPROPKEY" :
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.APBLDGASSOCPROPKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("APBLDGASSOCPROPKEY"); 
						
							//key field has changed - invalidate and notify parent
							IsValid = false;
							IsLoaded = false;
						
							_associatedPropertyBaseData.APBLDGASSOCPROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGASSOCPROPKEY", _associatedPropertyBaseData.APBLDGASSOCPROPKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("APBLDGASSOCPROPKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("APBLDGASSOCPROPKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "APBLDGKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.APBLDGKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("APBLDGKEY"); 
						
							_associatedPropertyBaseData.APBLDGKEY = (int)value;
							InternalOnPropertyChanged("APBLDGKEY", _associatedPropertyBaseData.APBLDGKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("APBLDGKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("APBLDGKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "BLDGFLOOR" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.BLDGFLOOR)
						{ 
							_associatedPropertyBaseData.SetDirty("BLDGFLOOR"); 
						
							_associatedPropertyBaseData.BLDGFLOOR = (int)value;
							InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("BLDGFLOOR");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "BLDGROOM" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.BLDGROOM)
						{ 
							_associatedPropertyBaseData.SetDirty("BLDGROOM"); 
						
							_associatedPropertyBaseData.BLDGROOM = (int)value;
							InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("BLDGROOM");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("BLDGROOM");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "COMPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.COMPKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("COMPKEY"); 
						
							_associatedPropertyBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("COMPKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("COMPKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "GROUPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.GROUPKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("GROUPKEY"); 
						
							_associatedPropertyBaseData.GROUPKEY = (int)value;
							InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("GROUPKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("GROUPKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "PRCLKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.PRCLKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("PRCLKEY"); 
						
							_associatedPropertyBaseData.PRCLKEY = (int)value;
							InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("PRCLKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("PRCLKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "PROPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.PROPKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("PROPKEY"); 
						
							_associatedPropertyBaseData.PROPKEY = (int)value;
							InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("PROPKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("PROPKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				case "PROPOCCUPKEY" :
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is int)
					{ 
						if ((int)value != _associatedPropertyBaseData.PROPOCCUPKEY)
						{ 
							_associatedPropertyBaseData.SetDirty("PROPOCCUPKEY"); 
						
							_associatedPropertyBaseData.PROPOCCUPKEY = (int)value;
							InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
						} 

						if (Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("PROPOCCUPKEY");
						} 
						else 
						{
							_associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
						} 
					} 
					else 
					{ 
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} 

					break;
				default:
					res = base.SetDataValue(name, value); 
					 break;
			}
			return res;
		}
        #endregion

        #endregion

        #region Object Life

        public override void SetDefaultValues()
        {
            _associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
            _associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.APBLDGASSOCPROPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.APBLDGKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
            _associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
            _associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
            _associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.GROUPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.LINEARFROMFT = 0.0D;
            _associatedPropertyBaseData.LINEARFROMM = 0.0D;
            _associatedPropertyBaseData.LINEARTOFT = 0.0D;
            _associatedPropertyBaseData.LINEARTOM = 0.0D;
            _associatedPropertyBaseData.LINKEDLOCFLAG = "N";
            _associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
            _associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
            _associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
            _associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.TYPE = 1;


            base.SetDefaultValues();
        }
        #endregion

		#endregion // Methods
	}
}
