using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// ReviewTypeGroupLinkCollectionBase acts as a collection of ReviewTypeGroupLinkBase components.
	/// </summary>
	[GeneratedCode("Contoso Tools - Contoso Studio Rev 8.4.0.0", "8.4.0.0")] 
	#region ReviewTypeGroupLinkCollectionBase			
	public class ReviewTypeGroupLinkCollectionBase : LinkComponentCollection, IReviewTypeGroupLinkCollectionBase
	{
		private ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData();

		#region Constructors / Destructors
		/// <summary>
		/// Public constructor with no arguments.
		/// </summary>
		public ReviewTypeGroupLinkCollectionBase() : base()
		{
			m_sTableName = @"BLDGREVTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Public constructor used during serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = @"BLDGREVTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));

			SetDefaultValues();
		}
		#endregion	
		
		#region Component overrides
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ReviewTypeGroupLink";
			}
		}
		#endregion
		
		#region Public property accessors
		public virtual int FilterGroup
		{
			get	{ return _reviewTypeGroupLinkBaseData.FILTERGRP; }
			set
			{
				bool valueSet = false;
				bool valueChanged = false;
				
				if (_reviewTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					valueChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					valueSet = true;
				}
				
				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = value;
				}
				
				if (valueSet)
				{
					//
					// Notify the parent component that the associated data changed.
					//
					NotifyParent();
				}
				
				if (valueChanged)
				{
					//
					// Notify listeners that value changed
					//
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		public virtual int ReviewType
		{
			get	{ return _reviewTypeGroupLinkBaseData.REVTYPE; }
			set
			{
				bool valueSet = false;
				bool valueChanged = false;
				
				if (_reviewTypeGroupLinkBaseData.REVTYPE != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					valueChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					valueSet = true;
				}
				
				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = value;
				}
				
				if (valueSet)
				{
					//
					// Notify the parent component that the associated data changed.
					//
					NotifyParent();
				}
				
				if (valueChanged)
				{
					//
					// Notify listeners that value changed
					//
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
			}
		}
		#endregion

		public override string  SystemLicense { get { return @"CDR Building Permits"; } }

		#region Public underlying data accessor (used by the framework)
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeGroupLinkBaseData; }
		}

		#endregion	
		
		#region Public name & value based method accessors
		/// <summary>
		/// Gets a value for a property.
		/// </summary>
		/// <param name="name">Name of the property</param>
		/// <seealso cref="SetDataValue(string, object)"/>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch(name.ToUpper())
			{
				case "FILTERGRP":
					oReturnValue = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "REVTYPE":
					oReturnValue = _reviewTypeGroupLinkBaseData.REVTYPE;
					break;
				default:
					//
					// Redirect call to the base implementation...this property may
					// be specific to a derived class.
					//
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}
		
		/// <summary>
		/// Gets a schema table for the component collection.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets a property to a value.
		/// </summary>
		/// <param name="name">Name of the property</param>
		/// <param name="value">Value</param>
		/// <seealso cref="GetDataValue(string)"/>
		public override Result SetDataValue(string name, object value)
		{
			Result lr = Result.Success;

			switch(name.ToUpper())
			{
				case "FILTERGRP":
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							
							IsValid = false;
							IsLoaded = false;

							_reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
				
							//
							// Notify the parent component that the associated data changed.
							//
							NotifyParent();			
				
							//
							// Notify listeners that value changed
							//
							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						
						if (IsEmptyValue(value))
						{	
							_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						lr = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "REVTYPE":
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							
							IsValid = false;
							IsLoaded = false;

							_reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
				
							//
							// Notify the parent component that the associated data changed.
							//
							NotifyParent();			
				
							//
							// Notify listeners that value changed
							//
							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						
						if (IsEmptyValue(value))
						{	
							_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
						}
					}
					else
					{
						lr = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					//	
					// Redirect call to the base implementation...this property may
					// be specific to a derived class.
					//
					lr = base.SetDataValue(name, value);
					break;
			}

			return lr;
		}
		#endregion

		#region Helper methods
		public override void SetDefaultValues()
		{
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion		
	
	#region ReviewTypeGroupLinkCollection

	/// <summary>
	/// ReviewTypeGroupLinkCollection acts as a collection of ReviewTypeGroupLink components.
	///
	/// This class is the actual visible link type.  
	/// </summary>
	[Serializable]
	public class ReviewTypeGroupLinkCollection : ReviewTypeGroupLinkCollectionBase, IReviewTypeGroupLinkCollection
	{
		#region Constructors / Destructors
		/// <summary>
		/// Public constructor with no arguments.
		/// </summary>
		public ReviewTypeGroupLinkCollection() : base()
		{}
		
		/// <summary>
		/// Public constructor used during serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion		
	}
	#endregion	

}
