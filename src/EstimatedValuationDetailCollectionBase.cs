namespace Welririx.CDR.Building
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections;
    using IListSource = System.ComponentModel.IListSource;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Configuration;
    using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;

    using Welririx.CDR;

    /// <summary>
	/// <para>Class <b>EstimatedValuationDetailCollectionBase</b> is an active component corresponding to the Welririx <b>BLDGESTVLTNDTL</b> table.</para>
	/// </summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class EstimatedValuationDetailCollectionBase : ComponentCollection, IEstimatedValuationDetailCollectionBase, IComponentCollection, INonValidateComponent, IReadOnlyComponent, IComponent, ITransactable, IStateManager, IXmlSerializable, IDisposable, ICollection, IEnumerable, IPager, IListSource
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public EstimatedValuationDetailCollectionBase()
		{
			m_sTableName = "BLDGESTVLTNDTL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("BLDGESTVLTNKEY", "BLDGESTVLTNKEY", "BLDGESTVLTN"));
			SetDefaultValues();
		}
		/// <summary>
		/// Method used by client serialization
		/// </summary>
		public EstimatedValuationDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGESTVLTNDTL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("BLDGESTVLTNKEY", "BLDGESTVLTNKEY", "BLDGESTVLTN"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Gets the ChildMoniker property for the class.</para>
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.EstimatedValuationDetail";
			}
		}

		/// <summary>
		/// <para>The <b>BLDGESTVLTNKEY</b> property corresponds to the <b>BLDGESTVLTNKEY</b> column in the <b>BLDGESTVLTNDTL</b> table.</para>
		/// </summary>
		public virtual int EstimatedValuation
		{
			get
			{
				if (base.CanAutoLoad("BLDGESTVLTNKEY"))
				{
					LoadByKey();
				}
				return _estimatedValuationDetailBaseData.BLDGESTVLTNKEY;
			}
			set
			{
				if (base.CanAutoLoad("BLDGESTVLTNKEY"))
				{
					LoadByKey();
				}
				bool dirtyByAssignment = false;
				if (_estimatedValuationDetailBaseData.BLDGESTVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNKEY");
					dirtyByAssignment = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = value;
				}
				if (dirtyByAssignment)
				{
					InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationDetailBaseData.BLDGESTVLTNKEY);
				}
			}
		}

		/// <summary>
		/// <para>The <b>BLDGESTVLTNDTLKEY</b> property corresponds to the <b>BLDGESTVLTNDTLKEY</b> column in the <b>BLDGESTVLTNDTL</b> table.</para>
		/// </summary>
		public virtual int EstimatedValuationDetailKey
		{
			get
			{
				return _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY;
			}
			set
			{
				bool notifyParent = false;
				bool dirtyByAssignment = false;
				if (_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNDTLKEY");
					dirtyByAssignment = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (dirtyByAssignment)
				{
					InternalOnPropertyChanged("BLDGESTVLTNDTLKEY", _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY);
				}
			}
		}

		/// <summary>
		/// <para>The <b>SUVLTNKEY</b> property corresponds to the <b>SUVLTNKEY</b> column in the <b>BLDGESTVLTNDTL</b> table.</para>
		/// </summary>
		public virtual int ValuationSetup
		{
			get
			{
				if (base.CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				return _estimatedValuationDetailBaseData.SUVLTNKEY;
			}
			set
			{
				if (base.CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				bool dirtyByAssignment = false;
				if (_estimatedValuationDetailBaseData.SUVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
					dirtyByAssignment = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = value;
				}
				if (dirtyByAssignment)
				{
					InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
				}
			}
		}

		/// <summary>
		/// <para>Gets the system license name.</para>
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// <para>Gets the component data store.</para>
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _estimatedValuationDetailBaseData;
			}
		}


		/// <summary>
		/// <para>Gets the value for the specified column.</para>
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "BLDGESTVLTNDTLKEY":
					value = _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY;
					break;
				case "BLDGESTVLTNKEY":
					if (base.CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _estimatedValuationDetailBaseData.BLDGESTVLTNKEY;
					break;
				case "SUVLTNKEY":
					if (base.CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _estimatedValuationDetailBaseData.SUVLTNKEY;
					break;
				default: // not a key field.
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		/// <summary>
		/// <para>Returns the schema table for the current class.</para>
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <para>Returns the SchemaTable information for class. The information is returned from the database and cached locally.</para>
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <para>Sets the value for the specified column.</para>
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "BLDGESTVLTNDTLKEY":
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGESTVLTNDTLKEY", _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNDTLKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNDTLKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				case "BLDGESTVLTNKEY":
					if (base.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.BLDGESTVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNKEY");
							_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = (int)value;
							InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationDetailBaseData.BLDGESTVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				case "SUVLTNKEY":
					if (base.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.SUVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
							_estimatedValuationDetailBaseData.SUVLTNKEY = (int)value;
							InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				default: // not a key field.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// <para>Sets the default values for the component. Default values are retrieved from the Business.Default table.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_estimatedValuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		private EstimatedValuationDetailBase.EstimatedValuationDetailBaseData _estimatedValuationDetailBaseData = new EstimatedValuationDetailBase.EstimatedValuationDetailBaseData();
	}

}
