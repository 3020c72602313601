using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewTypeGroupLinkBase : Welririx.Core.Business.LinkComponent, IReviewTypeGroupLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBaseData();

		public ReviewTypeGroupLinkBase() : base()
		{
			m_sTableName="BLDGREVTYPEGRPLINK";  //Required for DataFormSettings
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));  //Table Name must be in all upper case
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "REVTYPE"));  //Table Name must be in all upper case
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REVTYPE", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));
			SetDefaultValues();
		}

		public ReviewTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName="BLDGREVTYPEGRPLINK";  //Required for DataFormSettings
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));  //Table Name must be in all upper case
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "REVTYPE"));  //Table Name must be in all upper case
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REVTYPE", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));
			SetDefaultValues();
		}

		#region IReviewTypeGroupLink Members

		public virtual IFilterGroup FilterGroup
		{
			///<remarks>
			/// Note: It is assumed that the child component or one of its descendants populates may on one or more of the parent components primary keys.  
			/// It is up to the caller to populate the parents primary key after retreiving a new childe component if the parent's properties are to propagated on an update.
			///</remarks>
			get
			{
				Result result = null;
				IComponent rvalue = null;
 
 				if ((_reviewTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault))
                {
                    _reviewTypeGroupLinkBaseData.FILTERGRP = 1;
                    _reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }

				result = GetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref rvalue, true);
				if (result[0].Code == 0x1e)
				{
					((IFilterGroupBase)((IFilterGroup)rvalue)).FilterGroupKey = _reviewTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (rvalue != null)
				{
					_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)rvalue)).FilterGroupKey;
					// you must notify the Framework of property changes if you are using multiple parent-child
					// relationships to populate a property of the parent via the child.
					this.InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)rvalue;
  			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChanged = false;
 
				// if the key of the new value differs from the current key value or the value is null 
				// or the value was not previously empty then update
				if ((value == null && _reviewTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)
					|| (value != null && (_reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					notifyPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
 				}

				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1;					
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", value);
					_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}  			
				_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if(notifyParent)
                {
                    NotifyParent();
                }
				if(notifyPropertyChanged)
                {
                    // you must notify the Framework of property changes if you are using multiple parent-child
                    // relationships to populate a property of the parent via the child.
                    this.InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
                }
			}
 		}
		public virtual IReviewType ReviewType
		{
			///<remarks>
			/// Note: It is assumed that the child component or one of its descendants populates may on one or more of the parent components primary keys.  
			/// It is up to the caller to populate the parents primary key after retreiving a new childe component if the parent's properties are to propagated on an update.
			///</remarks>
			get
			{
				Result result = null;
				IComponent rvalue = null;
 
 				if ((_reviewTypeGroupLinkBaseData.REVTYPE == NullDefault.IntDefault))
                {
                    _reviewTypeGroupLinkBaseData.REVTYPE = 1;
                    _reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                }

				result = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref rvalue, true);
				if (result[0].Code == 0x1e)
				{
					((IReviewTypeBase)((IReviewType)rvalue)).ReviewTypeKey = _reviewTypeGroupLinkBaseData.REVTYPE;
				}
				else if (rvalue != null)
				{
					_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)((IReviewType)rvalue)).ReviewTypeKey;
					// you must notify the Framework of property changes if you are using multiple parent-child
					// relationships to populate a property of the parent via the child.
					this.InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
				return (IReviewType)rvalue;
  			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChanged = false;
 
				// if the key of the new value differs from the current key value or the value is null 
				// or the value was not previously empty then update
				if ((value == null && _reviewTypeGroupLinkBaseData.REVTYPE != NullDefault.IntDefault)
					|| (value != null && (_reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase)value).ReviewTypeKey)))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					notifyPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
 				}

				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
					_reviewTypeGroupLinkBaseData.REVTYPE = 1;					
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", value);
					_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)value).ReviewTypeKey;
				}  			
				_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				if(notifyParent)
                {
                    NotifyParent();
                }
				if(notifyPropertyChanged)
                {
                    // you must notify the Framework of property changes if you are using multiple parent-child
                    // relationships to populate a property of the parent via the child.
                    this.InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
                }
			}
 		}

		#endregion

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}


		/// <summary>
		/// Used internally by the Component framework.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ReadWriteLevel)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeGroupLinkBaseData; }
		}

		#region check methods

		protected override Result CheckAllRequired()
		{
			// if any of the child components IDs are not completed, the check required fails for this component
			Result rvalue = Result.Success;
			Result cr = Result.Success;
			rvalue = base.CheckAllRequired();
 
 if (this.FilterGroup != null) {
				cr = ((IComponent)this.FilterGroup).CheckRequiredIDs();
			}
			if (this.FilterGroup == null || ((IComponent)this.FilterGroup).IsNullRec || this.IsNull("FILTERGRP") || !cr.IsSuccess)
   			{
				rvalue = rvalue.Add(cr);
 			rvalue = rvalue.Add(new Result(4568000L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "ReviewTypeGroupLink"})));
   			}

 if (this.ReviewType != null) {
				cr = ((IComponent)this.ReviewType).CheckRequiredIDs();
			}
			if (this.ReviewType == null || ((IComponent)this.ReviewType).IsNullRec || this.IsNull("REVTYPE") || !cr.IsSuccess)
   			{
				rvalue = rvalue.Add(cr);
 			rvalue = rvalue.Add(new Result(4568002L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", new string[]{"ReviewType", "ReviewTypeGroupLink"})));
   			}
 			return rvalue;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result rvalue = Result.Success;
			Result cr = Result.Success;
			rvalue = base.CheckChildrenInDatabase();
 
 
			if (this.FilterGroup != null) {
				cr = ((IComponent)this.FilterGroup).CheckInDatabase();
			
				if (!cr.IsSuccess)
				{
 					rvalue = rvalue.Add(new Result(4568001L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
					rvalue = rvalue.Add(cr);
				}
				else if (IsDirty("FILTERGRP") && (!((IComponent)this.FilterGroup).IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded))
				{
					rvalue = rvalue.Add(new Result(2029L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"FilterGroup"})));
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
				 
			}
			 
			if (this.ReviewType != null) {
				cr = ((IComponent)this.ReviewType).CheckInDatabase();
			
				if (!cr.IsSuccess)
				{
 					rvalue = rvalue.Add(new Result(4568003L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
					rvalue = rvalue.Add(cr);
				}
				else if (IsDirty("REVTYPE") && (!((IComponent)this.ReviewType).IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded))
				{
					rvalue = rvalue.Add(new Result(2029L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else
				{
					this.ReviewType = this.ReviewType;
				}
				 
			}
			 
			return rvalue;
		}
		#endregion check methods

		/// <summary>
		/// Return internal data as objects.
		/// This is a virtual method which may be overridden by the specialized class of a component.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns>Value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object rvalue = null;
			switch(name.ToUpper())
            {
			case "ADDBY":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					rvalue = _reviewTypeGroupLinkBaseData.ADDBY;
					break;
				}
			case "ADDDTTM":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					rvalue = _reviewTypeGroupLinkBaseData.ADDDTTM;
					break;
				}
			case "FILTERGRP":
				{
					rvalue = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				}
			case "MODBY":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					rvalue = _reviewTypeGroupLinkBaseData.MODBY;
					break;
				}
			case "MODDTTM":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					rvalue = _reviewTypeGroupLinkBaseData.MODDTTM;
					break;
				}
			case "REVTYPE":
				{
					rvalue = _reviewTypeGroupLinkBaseData.REVTYPE;
					break;
				}
			default:
				{
					rvalue = base.GetDataValue(name);
					break;
				}
			}
			return rvalue;
        }

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewTypeGroupLinkBaseData : ComponentData<ReviewTypeGroupLinkBaseData>
		{
			public ReviewTypeGroupLinkBaseData() : base(6)
			{
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int REVTYPE;

			/// <summary>
		    /// Gets the column index.
		    /// </summary>
		    /// <param name="name">The name.</param>
		    /// <returns></returns>
            public override int GetColumnIndex(string name)
            {
                int rvalue = -1;
			    switch (name.ToUpper())
			    {
                    case "ADDBY":
                    {
                        rvalue = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        rvalue = 1;
                        break;
                    }
                    case "FILTERGRP":
                    {
                        rvalue = 2;
                        break;
                    }
                    case "MODBY":
                    {
                        rvalue = 3;
                        break;
                    }
                    case "MODDTTM":
                    {
                        rvalue = 4;
                        break;
                    }
                    case "REVTYPE":
                    {
                        rvalue = 5;
                        break;
                    }

			    }
			    return rvalue;
            }

			/// <summary>
		    /// Copies the specified from.
		    /// </summary>
		    /// <param name="from">From.</param>
		    /// <param name="to">To.</param>
			protected override void Copy(ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVTYPE = from.REVTYPE;
			}
		} // ReviewTypeGroupLinkBaseData


		/// <summary>
		/// Adds the foreign key relationships of this component to the pool.
		/// </summary>
		/// <param name="oFKRelationships">Pool of relationships to add to.</param>
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rvalue = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
			{
				CRelation relationship = new CRelation();
				relationship.Name = "FK_REVTYPEGRP_FILTERGRP";
				relationship.FromProdFamAndTable = "CDR.Building.BLDGREVTYPEGRPLINK";
				relationship.FromKey = "FILTERGRP";
				relationship.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				relationship.ToKey = "BLDGFILTERGRPKEY";
				relationship.CommonID = "ReviewTypeLinks";
				oFKRelationships.Add("FK_REVTYPEGRP_FILTERGRP1", relationship);
				}

			if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
			{
				CRelation relationship = new CRelation();
				relationship.Name = "FK_REVTYPEGRP_REVTYPE";
				relationship.FromProdFamAndTable = "CDR.Building.BLDGREVTYPEGRPLINK";
				relationship.FromKey = "REVTYPE";
				relationship.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relationship.ToKey = "APBLDGREVIEWTYPEKEY";
				relationship.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_REVTYPEGRP_REVTYPE1", relationship);
				}


			return rvalue;
		}

		static object m_SchemaTableSync = new object();
		/// <summary>
		/// Return SchemaTable for the object.
		/// </summary>
		/// <param name="oTable">SchemaTable defining table,columns and restraints.</param>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rvalue = Result.Success;
			SchemaColumn oColumn;
					if (null == m_SchemaTable)
			{
			lock (m_SchemaTableSync)
			{
					if (null == m_SchemaTable)
			{
				oTable = new SchemaTable();

				oTable.Name = "BLDGREVTYPEGRPLINK";
				oTable.Owner = "CDR_Building";
				oTable.CommonID = "ReviewTypeGroupLink";
				oTable.ProductFamily = "CDR.Building";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.CDR.Building.ReviewTypeGroupLink";
				oTable.TableType = TableType.UserDefinedTable;

				oColumn = new SchemaColumn();
				oColumn.Name = "ADDBY";
				oColumn.CommonID = "AddedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oColumn);

				oColumn = new SchemaColumn();
				oColumn.Name = "ADDDTTM";
				oColumn.CommonID = "AddedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "GETDATE()";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn);

				oColumn = new SchemaColumn();
				oColumn.Name = "FILTERGRP";
				oColumn.CommonID = "FilterGroup";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "1";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "CDR.Building.BLDGFILTERGRP";
				oColumn.FKeyAsCommonID = "CDR.Building.FilterGroup";
				oColumn.FKeyColName = "BLDGFILTERGRPKEY";
				oColumn.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("FILTERGRP");
				oTable.Columns.Add("FILTERGRP", oColumn);

				oColumn = new SchemaColumn();
				oColumn.Name = "MODBY";
				oColumn.CommonID = "LastModifiedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oColumn);

				oColumn = new SchemaColumn();
				oColumn.Name = "MODDTTM";
				oColumn.CommonID = "LastModifiedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oColumn);

				oColumn = new SchemaColumn();
				oColumn.Name = "REVTYPE";
				oColumn.CommonID = "ReviewType";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "1";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "CDR.Building.BLDGREVIEWTYPE";
				oColumn.FKeyAsCommonID = "CDR.Building.ReviewType";
				oColumn.FKeyColName = "APBLDGREVIEWTYPEKEY";
				oColumn.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("REVTYPE");
				oTable.Columns.Add("REVTYPE", oColumn);
				m_SchemaTable = oTable;
		}
		} // lock
		} // if m_oSchemaTable == null)
		oTable = m_SchemaTable;
			return rvalue;
		}
		/// <summary>
		/// Given a collection's foreign key common id return the table name.
		/// </summary>
		/// <param name="sFKCommonID">Foreign key common id to get child object for.</param>
		static public string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string rvalue = null;
			return rvalue;
        }

		/// <summary>
		/// Used internally by the framework to populate only the SchemaTable for
		/// the component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			Result rvalue = GetSchemaTable(out oTable);
			// add this components parent component columns to the table
			if (rvalue.IsSuccess)
			{
				rvalue = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return rvalue;
		}

		/// <summary>
		/// Set the internal data of an object using a defined name
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		public override Result SetDataValue(string name, object value)
		{
            Result rvalue = Result.Success;
			switch(name.ToUpper())
            {
			case "ADDBY":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value != _reviewTypeGroupLinkBaseData.ADDBY)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
							_reviewTypeGroupLinkBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _reviewTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
			case "ADDDTTM":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((DateTime)value != _reviewTypeGroupLinkBaseData.ADDDTTM)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_reviewTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _reviewTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
			case "FILTERGRP":
				{

					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();							
							// you must notify the Framework of property changes if you are using multiple parent-child
							// relationships to populate a property of the parent via the child.
							this.InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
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
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				}
			case "MODBY":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value != _reviewTypeGroupLinkBaseData.MODBY)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("MODBY");
							_reviewTypeGroupLinkBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _reviewTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
			case "MODDTTM":
				{
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((DateTime)value != _reviewTypeGroupLinkBaseData.MODDTTM)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_reviewTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _reviewTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
			case "REVTYPE":
				{

					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
							NotifyParent();							
							// you must notify the Framework of property changes if you are using multiple parent-child
							// relationships to populate a property of the parent via the child.
							this.InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						if (Component.IsEmptyValue(value))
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
						rvalue = new Result((long)28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				}
			default:
				{
                    rvalue = base.SetDataValue(name, value);
					break;
				}
			}
			return rvalue;
        }
		/// <summary>
		/// Set the internal data to the default (empty) values.
		/// </summary>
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



	} // public class ReviewTypeGroupLinkBase
} // Namespace
