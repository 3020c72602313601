using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
//---
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
//---
using Welririx.CDR;
using System.CodeDom.Compiler;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// The base class for the <see cref="InspectionCodeViolation" /> collection object.
	/// </summary>
	/// <remarks>
	/// <code>
	/// Association: InspectionCodeViolation
	/// TableName  : BLDGFAILED
	/// </code>
	/// </remarks>
	/// <seealso cref="InspectionCodeViolationCollection" />
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionCodeViolationCollectionBase : ComponentCollection, IInspectionCodeViolationCollectionBase
	{
		#region Special Object - Maintain this code by hand.

		#endregion

		#region Class Constructors
		/// <summary>
		/// Initialize a new instance of the <see cref="InspectionCodeViolationCollectionBase"/> class.
		/// </summary>
		public InspectionCodeViolationCollectionBase() : base()
		{
			this.m_sTableName = "BLDGFAILED";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGFAILKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY","APBLDGINSPKEY","BLDGINSP"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="InspectionCodeViolationCollectionBase"/> class.
		/// </summary>
		/// <param name="info">.</param>
		/// <param name="context">.</param>
		public InspectionCodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "BLDGFAILED";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGFAILKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY","APBLDGINSPKEY","BLDGINSP"));
			this.SetDefaultValues();
		}
		#endregion


		#region Underlying data store
		InspectionCodeViolationBase.InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBase.InspectionCodeViolationBaseData();

		/// <summary>
		/// This is the object that is dealt with by the underlying 
		/// Components Core components. 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.WebClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._inspectionCodeViolationBaseData; }
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Get and set the Code Violation.
		/// </summary>
		/// <remarks>
		/// Null reference check - If CodeViolation is null, then null will be returned.
		/// </remarks>
		public virtual string CodeViolation
		{
			get
			{
				if (this.CanAutoLoad("FAILED"))
					this.LoadByKey();

				return _inspectionCodeViolationBaseData.FAILED;
			}
			set
			{
				if (this.CanAutoLoad("FAILED"))
					this.LoadByKey();

				bool isChanged = false;
				if (_inspectionCodeViolationBaseData.FAILED != value)
				{
					this._inspectionCodeViolationBaseData.SetDirty("FAILED");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._inspectionCodeViolationBaseData.SetNull("FAILED");
					_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionCodeViolationBaseData.SetNotNull("FAILED");
					_inspectionCodeViolationBaseData.FAILED = value;
				}	
				if (isChanged)
					this.InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
			}
		}

		/// <summary>
		/// Get and set the Inspection.
		/// </summary>
		/// <remarks>
		/// Null reference check - If Inspection is null, then NullDefault.IntDefault will be returned.
		/// </remarks>
		public virtual int Inspection
		{
			get
			{
				if (this.CanAutoLoad("APBLDGINSPKEY"))
					this.LoadByKey();

				return _inspectionCodeViolationBaseData.APBLDGINSPKEY;
			}
			set
			{
				if (this.CanAutoLoad("APBLDGINSPKEY"))
					this.LoadByKey();

				bool isChanged = false;
				if (_inspectionCodeViolationBaseData.APBLDGINSPKEY != value)
				{
					this._inspectionCodeViolationBaseData.SetDirty("APBLDGINSPKEY");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._inspectionCodeViolationBaseData.SetNull("APBLDGINSPKEY");
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionCodeViolationBaseData.SetNotNull("APBLDGINSPKEY");
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = value;
				}	
				if (isChanged)
					this.InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionCodeViolationBaseData.APBLDGINSPKEY);
			}
		}

		/// <summary>
		/// Get and set the Inspection Code Violation Key.
		/// </summary>
		/// <remarks>
		/// Null reference check - If InspectionCodeViolationKey is null, then NullDefault.IntDefault will be returned.
		/// </remarks>
		public virtual int InspectionCodeViolationKey
		{
			get
			{
				return _inspectionCodeViolationBaseData.APBLDGFAILKEY;
			}
			set
			{
				bool isChanged = false;
				bool raisePropertyChanged = false;
				if (this._inspectionCodeViolationBaseData.APBLDGFAILKEY != value)
				{
					this._inspectionCodeViolationBaseData.SetDirty("APBLDGFAILKEY");
					raisePropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._inspectionCodeViolationBaseData.SetNull("APBLDGFAILKEY");
					_inspectionCodeViolationBaseData.APBLDGFAILKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionCodeViolationBaseData.SetNotNull("APBLDGFAILKEY");
					_inspectionCodeViolationBaseData.APBLDGFAILKEY = value;
				}	
				
				if (isChanged)
					NotifyParent();
				if (raisePropertyChanged)
					this.InternalOnPropertyChanged("APBLDGFAILKEY", _inspectionCodeViolationBaseData.APBLDGFAILKEY);
			}
		}

		/// <summary>
		/// Get and set the Violation Status.
		/// </summary>
		/// <remarks>
		/// Null reference check - If ViolationStatus is null, then null will be returned.
		/// </remarks>
		public virtual string ViolationStatus
		{
			get
			{
				if (this.CanAutoLoad("STATUS"))
					this.LoadByKey();

				return _inspectionCodeViolationBaseData.STATUS;
			}
			set
			{
				if (this.CanAutoLoad("STATUS"))
					this.LoadByKey();

				bool isChanged = false;
				if (_inspectionCodeViolationBaseData.STATUS != value)
				{
					this._inspectionCodeViolationBaseData.SetDirty("STATUS");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._inspectionCodeViolationBaseData.SetNull("STATUS");
					_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionCodeViolationBaseData.SetNotNull("STATUS");
					_inspectionCodeViolationBaseData.STATUS = value;
				}	
				if (isChanged)
					this.InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
			}
		}

		#endregion

		#region Virtual Member Overrides

		/// <summary>
		/// Get an object by its name.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <returns>A loosely typed object.</returns>
		public override object GetDataValue(string name)
		{
			object o = null;
			switch(name.ToUpper())
			{
				case "APBLDGFAILKEY":
					o = this._inspectionCodeViolationBaseData.APBLDGFAILKEY;
					break;
				case "APBLDGINSPKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					o = this._inspectionCodeViolationBaseData.APBLDGINSPKEY;
					break;
				case "FAILED":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					o = this._inspectionCodeViolationBaseData.FAILED;
					break;
				case "STATUS":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					o = this._inspectionCodeViolationBaseData.STATUS;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}

		/// <summary>
		/// Set an object by its name.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="value">Value.</param>
		/// <returns>A result indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;

			switch (name.ToUpper())
			{
				case "APBLDGFAILKEY":
					if (value is Int32)
					{
						if ((int) value != this._inspectionCodeViolationBaseData.APBLDGFAILKEY)
						{
							this._inspectionCodeViolationBaseData.SetDirty("APBLDGFAILKEY");
							IsValid = false;
							IsLoaded = false;
							this._inspectionCodeViolationBaseData.APBLDGFAILKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("APBLDGFAILKEY", _inspectionCodeViolationBaseData.APBLDGFAILKEY);
						}
						if (Component.IsEmptyValue(value))
							this._inspectionCodeViolationBaseData.SetNull("APBLDGFAILKEY");
						else
							this._inspectionCodeViolationBaseData.SetNotNull("APBLDGFAILKEY");	
					}
					else
						r = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value)));
					break;
				case "APBLDGINSPKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is Int32)
					{
						if ((int) value != this._inspectionCodeViolationBaseData.APBLDGINSPKEY)
						{
							this._inspectionCodeViolationBaseData.SetDirty("APBLDGINSPKEY");
							this._inspectionCodeViolationBaseData.APBLDGINSPKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionCodeViolationBaseData.APBLDGINSPKEY);
						}
						if (Component.IsEmptyValue(value))
							this._inspectionCodeViolationBaseData.SetNull("APBLDGINSPKEY");
						else
							this._inspectionCodeViolationBaseData.SetNotNull("APBLDGINSPKEY");	
					}
					else
						r = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value)));
					break;
				case "FAILED":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is String)
					{
						if ((string) value != this._inspectionCodeViolationBaseData.FAILED)
						{
							this._inspectionCodeViolationBaseData.SetDirty("FAILED");
							this._inspectionCodeViolationBaseData.FAILED = (string)value;
							this.InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
						}
						if (Component.IsEmptyValue(value))
							this._inspectionCodeViolationBaseData.SetNull("FAILED");
						else
							this._inspectionCodeViolationBaseData.SetNotNull("FAILED");	
					}
					else
						r = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
					break;
				case "STATUS":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is String)
					{
						if ((string) value != this._inspectionCodeViolationBaseData.STATUS)
						{
							this._inspectionCodeViolationBaseData.SetDirty("STATUS");
							this._inspectionCodeViolationBaseData.STATUS = (string)value;
							this.InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
						}
						if (Component.IsEmptyValue(value))
							this._inspectionCodeViolationBaseData.SetNull("STATUS");
						else
							this._inspectionCodeViolationBaseData.SetNotNull("STATUS");	
					}
					else
						r = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
					break;
				default:
					r = base.SetDataValue (name, value);
					break;
			}

			return r;
		}

		/// <summary>
		/// Get the schema table for the InspectionCodeViolation collection.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionCodeViolationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionCodeViolationBase.GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.APBLDGFAILKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Public Methods
		#endregion

		#region Protected properties
		protected override string ChildMoniker 
		{
			get { return "Welririx.CDR.Building.InspectionCodeViolation"; }
		}

		public override string SystemLicense 
		{
			get { return "CDR Building Permits"; }
		}

		#endregion
	}
}
