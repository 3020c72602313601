using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCode("Welririx.Core.CodeGenerator", "6.0.0.0")]
	public interface IPlanCopyReviewCollectionBase : Welririx.Core.Business.IComponentCollection, Welririx.Core.Data.Paging.IPager
	{		
		#region Columns
		/// <summary>
		/// <p>Gets or sets the value of the BldgPlanCopyKey property.</p>
		/// <p>Copy that has been sent out for review.</p>
		/// </summary>
		/// <value>
		/// <para>The BldgPlanCopyKey property is required.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		int PlanCopy {get; set;} 
		/// <summary>
		/// <p>Gets or sets the value of the BldgPlanCopyReviewKey property.</p>
		/// <p>The unique identifier for a review performed on a plan copy.</p>
		/// </summary>
		/// <value>
		/// <para>The BldgPlanCopyReviewKey property is the primary key of this collection.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		int PlanCopyReviewKey {get; set;} 
		/// <summary>
		/// <p>Gets or sets the value of the ApBldgReviewKey property.</p>
		/// <p>Review assigned to the copy that has been sent out for review. </p>
		/// </summary>
		/// <value>
		/// <para>The ApBldgReviewKey property is required.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		int Review {get; set;} 
		#endregion
	}
	/// <summary>
	/// <p>Represents the collection of PlanCopyReview objects as defined in the CDR Module.</p>
	/// <p>The <c>PlanCopyReviewCollection</c> is a collection class for <see cref="PlanCopyReview"/> objects. It aggregates multiple <see cref="PlanCopyReview"/> objects.</p>
	/// </summary>
	[ System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0") ]
	public class PlanCopyReviewCollectionBase : ComponentCollection, IPlanCopyReviewCollectionBase
	{
		PlanCopyReviewBase.PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBase.PlanCopyReviewBaseData();
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PlanCopyReviewCollectionBase"/> instance.
		///</summary>
		public PlanCopyReviewCollectionBase()
		{
			m_sTableName = "BLDGPLANCOPYREVIEW";
			KeyColumns.Add( new DBRef( m_sTableName, "BLDGPLANCOPYREVIEWKEY" ) );
			SetDefaultValues();
		}
		/// <summary>
		/// Creates a new instance of this class when deserializing.
		/// </summary>
		/// <param name="info">The SerializationInfo object created by the formatter containing the serialized data.</param>
		/// <param name="context">The StreamingContext containing the source and destination of the serialized stream.</param>
		public PlanCopyReviewCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "BLDGPLANCOPYREVIEW";
			KeyColumns.Add( new DBRef( m_sTableName, "BLDGPLANCOPYREVIEWKEY" ) );
			SetDefaultValues();
		}
		#endregion
		#region Overrides of Component
		/// <summary>
		/// <para>Gets the string reference to this collection of child objects.</para>
		/// </summary>
		/// <value>
		/// <para>The <c>ChildMoniker</c> is a dynamic, internal reference to the collection of child objects. The <c>ChildMoniker</c> is used by the
		/// Core Management business services to retrieve collections of objects.</para>
		/// </value>
		/// <remarks>
		/// <para><b>Do not use this property to traverse a collection of child objects.</b></para>
		/// </remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.PlanCopyReview";
			}
		}
		#endregion
		#region Columns
		/// <summary>
		/// <p>Gets or sets the value of the BLDGPLANCOPYKEY property.</p>
		/// <p>Copy that has been sent out for review.</p>
		/// </summary>
		/// <value>
		/// <para>The BLDGPLANCOPYKEY property is required.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		public virtual int PlanCopy
		{
			get
			{
				if (CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}
				return _planCopyReviewBaseData.BLDGPLANCOPYKEY;
			}
			set
			{
				if (CanAutoLoad("BLDGPLANCOPYKEY"))
					LoadByKey();
				bool valueChanged = false;
				if (_planCopyReviewBaseData.BLDGPLANCOPYKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planCopyReviewBaseData.SetNull("BLDGPLANCOPYKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYKEY = value;
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyReviewBaseData.BLDGPLANCOPYKEY);
				}
			}
		}
		/// <summary>
		/// <p>Gets or sets the value of the BLDGPLANCOPYREVIEWKEY property.</p>
		/// <p>The unique identifier for a review performed on a plan copy.</p>
		/// </summary>
		/// <value>
		/// <para>The BLDGPLANCOPYREVIEWKEY property is the primary key of this collection.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		public virtual int PlanCopyReviewKey
		{
			get
			{
				return _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY;
			}
			set
			{
				bool valueChanged = false;
				bool keyChanged = false;
				if (_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYREVIEWKEY");
					keyChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planCopyReviewBaseData.SetNull("BLDGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = value;
				}
				if (valueChanged)
				{
					NotifyParent();
				}
				if (keyChanged)
				{
					InternalOnPropertyChanged("BLDGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY);
				}
			}
		}
		/// <summary>
		/// <p>Gets or sets the value of the APBLDGREVIEWKEY property.</p>
		/// <p>Review assigned to the copy that has been sent out for review. </p>
		/// </summary>
		/// <value>
		/// <para>The APBLDGREVIEWKEY property is required.</para>
		/// </value>
		/// <remarks>
		/// <para><b>System Column: </b>This is a system column.</para>
		/// <para><b>Integration Column: </b>This is an integration column.</para>
		/// </remarks>
		public virtual int Review
		{
			get
			{
				if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}
				return _planCopyReviewBaseData.APBLDGREVIEWKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGREVIEWKEY"))
					LoadByKey();
				bool valueChanged = false;
				if (_planCopyReviewBaseData.APBLDGREVIEWKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
					_planCopyReviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
					_planCopyReviewBaseData.APBLDGREVIEWKEY = value;
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
				}
			}
		}
		#endregion
		#region Lazy Load Properties (for internal use only)
		/// <summary>
		/// <para>Gets the flag which indicates whether the current collection object is in core licensed partition or not</para>
		/// </summary>
		/// <value>
		/// <para>String based flag indicating which license "CDR Building Permits" has.</para>
		/// </value>
		/// <remarks>
		/// <para>This is needed to realize internally if the object belongs to "Core Management licensed Partition" or otherwise.</para>
		/// </remarks>
		public override string SystemLicense {get { return "CDR Building Permits";}}
		#endregion
		#region Private members
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityNone)] 
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyReviewBaseData;
			}
		}
		#endregion
		#region Utility
		/// <summary>
		/// <para>Gets an object's property value by its property name.</para>
		/// </summary>
		/// <param name="name">The name of the column, as it exists in the data store. You may use the static name strings provided by the component.</param>
		/// <returns>The property value of the object.</returns>
		/// <remarks>
		/// <para>This method should be used to access the value of properties that are not explicity defined on the component.</para>
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch (name.ToUpper())
			{
				case "APBLDGREVIEWKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _planCopyReviewBaseData.APBLDGREVIEWKEY;
					break;
				case "BLDGPLANCOPYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _planCopyReviewBaseData.BLDGPLANCOPYKEY;
					break;
				case "BLDGPLANCOPYREVIEWKEY":
					obj = _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}
		/// <summary>
		/// <para>Gets SchemaTable of the <code>PlanCopyReviewCollection</code>.</para>
		/// </summary>
		/// <param name="oTable">SchemaTable of the <code>PlanCopyReviewCollection</code>.</param>
		/// <returns>Result object indicating success or failure status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyReviewBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// <para>Gets the Component's schema table.</para>
		/// </summary>
		/// <param name="oTable">The Component's schema table, or null if the table cannot be defined at this level.</param>
		/// <returns>A Result object indicates the success or failure of the operation.</returns>
		/// <remarks>
		/// <para>The Component's schema table object has the same basic constitution as the dataset. It is vital
		/// that this table reflects the component's data table correctly. This information is used to dynamically create SQL statements
		/// and structure the dataset.</para>
		/// <para>This method should only be called by SpecialBPL components.</para>
		/// </remarks>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return PlanCopyReviewBase.GetSchemaTable( out oTable );
		}
		/// <summary>
		/// <para>Sets an object's value by its property name.</para>
		/// </summary>
		/// <param name="name">The name of the property or column</param>
		/// <param name="value">The value to set the property or column to</param>
		/// <returns>A Result object indicates the success or failure of the operation.</returns>
		/// <remarks>
		/// <para>This method should be used to set the value of properties that are not explicity defined on the component.</para>
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APBLDGREVIEWKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.APBLDGREVIEWKEY)
						{
							_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
							_planCopyReviewBaseData.APBLDGREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "BLDGPLANCOPYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.BLDGPLANCOPYKEY)
						{
							_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYKEY");
							_planCopyReviewBaseData.BLDGPLANCOPYKEY = (int)value;
							InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyReviewBaseData.BLDGPLANCOPYKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("BLDGPLANCOPYKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "BLDGPLANCOPYREVIEWKEY":
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY)
						{
							_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("BLDGPLANCOPYREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYREVIEWKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// <para>Sets the unknown columns to the component's default values.</para>
		/// </summary>
		/// <remarks>
		/// <para>Sets all the columns in the component's unknown data collection to their default values. <c>SetDefaultValues</c> must
		/// be implemented by all objects supporting unknown columns (children of <c>ComponentBase</c>).</para>
		/// </remarks>
		/// <seealso cref="Welririx.Core.Business.ComponentBase.SetDefaultValues"/>
		public override void SetDefaultValues()
		{
			_planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
