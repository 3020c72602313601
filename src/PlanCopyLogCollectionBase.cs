using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanCopyLogCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanCopyLogCollectionBase
	{
		PlanCopyLogBase.PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBase.PlanCopyLogBaseData();

		public PlanCopyLogCollectionBase()
		{
			// Initialize the table name.
			m_sTableName = "BLDGPLANCOPYLOG";

			// Setup database keys for this collection.
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYLOGKEY"));

			// Setup parent linkage for this collection.
			ParentLinkages.Add(new DBParentLinkage("BLDGPLANCOPYKEY", "BLDGPLANCOPYKEY", "BLDGPLANCOPY"));

			// Syncup class member/properties.
			SetDefaultValues();
		}

		public PlanCopyLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Initialize the table name.
			m_sTableName = "BLDGPLANCOPYLOG";

			// Setup database keys for this collection.
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYLOGKEY"));

			// Setup parent linkage for this collection.
			ParentLinkages.Add(new DBParentLinkage("BLDGPLANCOPYKEY", "BLDGPLANCOPYKEY", "BLDGPLANCOPY"));

			// Syncup class member/properties.
			SetDefaultValues();
		}

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.PlanCopyLog";
			}
		}

		public virtual int BuildingApplication
		{
			get
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.APBLDGKEY;
			}
			set
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				
				if (_planCopyLogBaseData.APBLDGKEY != value)
				{
					// Mark this object as dirty.
					_planCopyLogBaseData.SetDirty("APBLDGKEY");
					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("APBLDGKEY");					
                    _planCopyLogBaseData.APBLDGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("APBLDGKEY");					
					_planCopyLogBaseData.APBLDGKEY = value;
				}
				//
				// Notify our property changed event handler
				//
				if (notify)
				{
					InternalOnPropertyChanged("APBLDGKEY", _planCopyLogBaseData.APBLDGKEY);
				}			
			}
		}

		public virtual int PlanCopy
		{
			get
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.BLDGPLANCOPYKEY;
			}
			set
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				
				if (_planCopyLogBaseData.BLDGPLANCOPYKEY != value)
				{
					// Mark this object as dirty.
					_planCopyLogBaseData.SetDirty("BLDGPLANCOPYKEY");
					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("BLDGPLANCOPYKEY");					
                    _planCopyLogBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("BLDGPLANCOPYKEY");					
					_planCopyLogBaseData.BLDGPLANCOPYKEY = value;
				}
				//
				// Notify our property changed event handler
				//
				if (notify)
				{
					InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyLogBaseData.BLDGPLANCOPYKEY);
				}			
			}
		}

		public virtual int PlanCopyLogKey
		{
			get
			{
				return _planCopyLogBaseData.BLDGPLANCOPYLOGKEY;
			}
			set
			{
				bool notify = false;
				bool notifyOther = false;
				
				if (_planCopyLogBaseData.BLDGPLANCOPYLOGKEY != value)
				{
					// Mark this object as dirty.
					_planCopyLogBaseData.SetDirty("BLDGPLANCOPYLOGKEY");
					notifyOther = true;

					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("BLDGPLANCOPYLOGKEY");					
                    _planCopyLogBaseData.BLDGPLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("BLDGPLANCOPYLOGKEY");					
					_planCopyLogBaseData.BLDGPLANCOPYLOGKEY = value;
				}
				//
				// Notify our property changed event handler
				//
				if (notify)
				{
					NotifyParent();
				}
				if (notifyOther)
				{
					InternalOnPropertyChanged("BLDGPLANCOPYLOGKEY", _planCopyLogBaseData.BLDGPLANCOPYLOGKEY);
				}				
			}
		}

		public virtual string Reviewer
		{
			get
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.REVIEWER;
			}
			set
			{
				// Add a trigger here so that the 
				//data will automatically load up 
				//in the event this is the first 
				//property to be accessed
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				bool notify = false;
				
				if (_planCopyLogBaseData.REVIEWER != value)
				{
					// Mark this object as dirty.
					_planCopyLogBaseData.SetDirty("REVIEWER");
					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("REVIEWER");					
                    _planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("REVIEWER");					
					_planCopyLogBaseData.REVIEWER = value;
				}
				//
				// Notify our property changed event handler
				//
				if (notify)
				{
					InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}			
			}
		}

		public override string SystemLicense { get { return "CDR Building Permits"; } }

		///
		/// Property used by client to determine whether the 
		/// property is visiible or not to client
		/// 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore {
			get { return _planCopyLogBaseData; }
		}

		#endregion
		
		#region Public and Protected Methods

		public override object GetDataValue(string name)
		{
			object theValue = null;

			switch (name.ToUpper())
			{
				case "APBLDGKEY":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue =  _planCopyLogBaseData.APBLDGKEY;
					break;
				case "BLDGPLANCOPYKEY":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue =  _planCopyLogBaseData.BLDGPLANCOPYKEY;
					break;
				case "BLDGPLANCOPYLOGKEY":
					theValue =  _planCopyLogBaseData.BLDGPLANCOPYLOGKEY;
					break;
				case "REVIEWER":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue =  _planCopyLogBaseData.REVIEWER;
					break;
				default:
					theValue = base.GetDataValue(name);
					break;
			}
			return theValue;
		}

		/// <summary>
		/// Generates the <see cref="SchemaTable"/> for this collection.
		/// </summary>
		/// <param name="oTable">Returns the <see cref="SchemaTable"/> created.</param>
		/// <returns>
		///	A <see cref="Welririx.Core.Result"/> object indicating success or failure.
		///	<para>Normally used when the <see cref="Welririx.Core.Result"/> is required to
		///	be fed outwards in a chained fashion.</para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Generates the <see cref="SchemaTable"/> for this collection.
		/// </summary>
		/// <param name="oTable">Returns the <see cref="SchemaTable"/> created.</param>
		/// <returns>
		///	A <see cref="Welririx.Core.Result"/> object indicating success or failure.
		///	<para>Normally used when the <see cref="Welririx.Core.Result"/> is required to
		///	be fed outwards in a chained fashion.</para>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
		
			switch (name.ToUpper())
			{
				case "APBLDGKEY":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _planCopyLogBaseData.APBLDGKEY)
						{
							_planCopyLogBaseData.SetDirty("APBLDGKEY");
							_planCopyLogBaseData.APBLDGKEY = (int) value;
							InternalOnPropertyChanged("APBLDGKEY", _planCopyLogBaseData.APBLDGKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("APBLDGKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BLDGPLANCOPYKEY":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _planCopyLogBaseData.BLDGPLANCOPYKEY)
						{
							_planCopyLogBaseData.SetDirty("BLDGPLANCOPYKEY");
							_planCopyLogBaseData.BLDGPLANCOPYKEY = (int) value;
							InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyLogBaseData.BLDGPLANCOPYKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("BLDGPLANCOPYKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("BLDGPLANCOPYKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BLDGPLANCOPYLOGKEY":
					if (value is int)
					{
						if ((int) value != _planCopyLogBaseData.BLDGPLANCOPYLOGKEY)
						{
							_planCopyLogBaseData.SetDirty("BLDGPLANCOPYLOGKEY");
				
							IsValid = false;
							IsLoaded = false;
							
							_planCopyLogBaseData.BLDGPLANCOPYLOGKEY = (int) value;
							
							NotifyParent();

							InternalOnPropertyChanged("BLDGPLANCOPYLOGKEY", _planCopyLogBaseData.BLDGPLANCOPYLOGKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("BLDGPLANCOPYLOGKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("BLDGPLANCOPYLOGKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVIEWER":
					
					// Add a trigger here so that the 
					//data will automatically load up 
					//in the event this is the first 
					//property to be accessed
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _planCopyLogBaseData.REVIEWER)
						{
							_planCopyLogBaseData.SetDirty("REVIEWER");
							_planCopyLogBaseData.REVIEWER = (string) value;
							InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
						}
						
						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("REVIEWER");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}

		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.APBLDGKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BLDGPLANCOPYLOGKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
			_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planCopyLogBaseData.INSTATUS = NullDefault.StringDefault;
			_planCopyLogBaseData.MODBY = NullDefault.StringDefault;
			_planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
			_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion
	}
}
