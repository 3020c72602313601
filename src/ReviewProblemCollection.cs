using System;
using System.CodeDom.Compiler;

using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Business Object representing a ReviewProblemCollection.
	/// </summary>
	[Serializable()]
	public class ReviewProblemCollection : ReviewProblemCollectionBase, IReviewProblemCollection, IReviewProblemCollectionBase
	{
		//--- Constructer for serialization ---//
		//--- do not change name or access modifier ---//
		//--- required for .NET Framework Serialization ---//
		public ReviewProblemCollection(SerializationInfo info, StreamingContext context):base(info,context){}
		
		public ReviewProblemCollection(){}
		//--- Methods ---//

		//--- Managed Bulk Operations ---//

		/// <summary>
		/// This method is to be used to add all the data that is in this collection at once to the DB.
		/// </summary>		
		/// <returns>metadata which contains information on any warnings or errors that had to do with the procedure itself, not the business logic</returns>
		public Result ManageBulkAddReviewProblems()	
		{
			Result oResult = Result.Success;

			try
			{
				oResult = this.BeginTransaction("MngBulkAddRevProbs");
				if(oResult.IsSuccess)
				{
					foreach (IReviewProblem oObject in this)
					{
						if (oResult.IsSuccess)
							oResult += oObject.AddReviewProblem();
					}

					if(oResult.IsSuccess)
					{
						oResult += this.CommitTransaction("MngBulkAddRevProbs");
					}
					else
					{
						oResult += this.RollBackTransaction("MngBulkAddRevProbs");
					}
				}
			}
			catch (Exception e)
			{
				oResult = this.RollBackTransaction("MngBulkAddRevProbs");
				oResult += new Result(2951999, ResultSeverity.Fatal, "An error occurred during Add Review Problems. " + e.Message, e);
			}

			return oResult;
		}


		/// <summary>
		/// This method is to be used to update all the data that is in this collection at once to the DB.
		/// </summary>
		/// <returns>metadata which contains information on any warnings or errors that had to do with the procedure itself, not the business logic</returns>
		public Result ManageBulkUpdateReviewProblems()
		{
			Result oResult = Result.Success;

			try
			{
				oResult = this.BeginTransaction("ManageBulkUpdateReviewProblems");
				if(oResult.IsSuccess)
				{
					foreach (IReviewProblem oObject in this)
					{
						if (oResult.IsSuccess)
							oResult += oObject.UpdateReviewProblem();
					}

					if(oResult.IsSuccess)
					{
						oResult += this.CommitTransaction("ManageBulkUpdateReviewProblems");
					}
					else
					{
						oResult += this.RollBackTransaction("ManageBulkUpdateReviewProblems");
					}
				}
			}
			catch (Exception e)
			{
				oResult = this.RollBackTransaction("ManageBulkUpdateReviewProblems");
				oResult += new Result(2951998, ResultSeverity.Fatal, "An error occurred during Update Review Problems. " + e.Message, e);
			}

			return oResult;
		}
	}//end of class
	
}//end of namespace

namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	/// <summary>Provides a collection of ReviewProblem business objects.</summary>
	[GeneratedCode("Component Factory Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewProblemCollectionBase : ComponentCollection, IReviewProblemCollectionBase, Welririx.Core.Data.Paging.IPager
    {
        /// <summary>Holds the state of object properties and insures that a minimum number of database retrievals are required.</summary>
        ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();

		/// <summary>Default constructor for the ReviewProblemCollectionBase class.</summary>
		public ReviewProblemCollectionBase()
		{
			m_sTableName = "BLDGREVIEWPROB";

			this.KeyColumns.Add(new DBRef("BLDGREVIEWPROB", "APBLDGPROBKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			this.SetDefaultValues();
		}

		/// <summary>Constructor for the ReviewProblemCollectionBase class used by serialization.</summary>
		/// <param name="info">A Serialization.SerializationInfo object that items the fields to be serialized or deserialized.</param>
		/// <param name="context">A Serialization.StreamingContext object the context of the serialization stream.</param>
		public ReviewProblemCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGREVIEWPROB";

			this.KeyColumns.Add(new DBRef("BLDGREVIEWPROB", "APBLDGPROBKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			this.SetDefaultValues();
		}

		/// <summary>Gets the 'child' class moniker, that is defined by the 'child' business object.</summary>
		/// <value>This moniker is used by the factory to determine what the 'child' class is.  This is used when the framework calls LoadCollection methods.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ReviewProblem";
			}
		}

		/// <summary>Gets and sets the CodeViolation property.</summary>
		public virtual string CodeViolation
		{
			get
			{
				if(CanAutoLoad("PROBLEM"))
				{
					this.LoadByKey();
				}
				return this._reviewProblemBaseData.PROBLEM;
			}

            set
			{
                if (CanAutoLoad("PROBLEM"))
				{
					this.LoadByKey();
				}
				bool originalValue = false;
                if (this._reviewProblemBaseData.PROBLEM != value)
				{
                    this._reviewProblemBaseData.SetDirty("PROBLEM");
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("PROBLEM");
					this._reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("PROBLEM");
					this._reviewProblemBaseData.PROBLEM = value;
				}

				if (originalValue)
				{
					InternalOnPropertyChanged("PROBLEM", this._reviewProblemBaseData.PROBLEM);
				}
			}
		}

		/// <summary>Gets and sets the RecordedBy property.</summary>
		public virtual string RecordedBy
		{
			get
			{
				if(CanAutoLoad("RECBY"))
				{
					this.LoadByKey();
				}
				return this._reviewProblemBaseData.RECBY;
			}

            set
			{
                if (CanAutoLoad("RECBY"))
				{
					this.LoadByKey();
				}
				bool originalValue = false;
                if (this._reviewProblemBaseData.RECBY != value)
				{
                    this._reviewProblemBaseData.SetDirty("RECBY");
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("RECBY");
					this._reviewProblemBaseData.RECBY = NullDefault.StringDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("RECBY");
					this._reviewProblemBaseData.RECBY = value;
				}

				if (originalValue)
				{
					InternalOnPropertyChanged("RECBY", this._reviewProblemBaseData.RECBY);
				}
			}
		}

		/// <summary>Gets and sets the Resolution property.</summary>
		public virtual string Resolution
		{
			get
			{
				if(CanAutoLoad("RESOLVECODE"))
				{
					this.LoadByKey();
				}
				return this._reviewProblemBaseData.RESOLVECODE;
			}

            set
			{
                if (CanAutoLoad("RESOLVECODE"))
				{
					this.LoadByKey();
				}
				bool originalValue = false;
                if (this._reviewProblemBaseData.RESOLVECODE != value)
				{
                    this._reviewProblemBaseData.SetDirty("RESOLVECODE");
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("RESOLVECODE");
					this._reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("RESOLVECODE");
					this._reviewProblemBaseData.RESOLVECODE = value;
				}

				if (originalValue)
				{
					InternalOnPropertyChanged("RESOLVECODE", this._reviewProblemBaseData.RESOLVECODE);
				}
			}
		}

		/// <summary>Gets and sets the ResolvedBy property.</summary>
		public virtual string ResolvedBy
		{
			get
			{
				if(CanAutoLoad("RESBY"))
				{
					this.LoadByKey();
				}
				return this._reviewProblemBaseData.RESBY;
			}

            set
			{
                if (CanAutoLoad("RESBY"))
				{
					this.LoadByKey();
				}
				bool originalValue = false;
                if (this._reviewProblemBaseData.RESBY != value)
				{
                    this._reviewProblemBaseData.SetDirty("RESBY");
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("RESBY");
					this._reviewProblemBaseData.RESBY = NullDefault.StringDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("RESBY");
					this._reviewProblemBaseData.RESBY = value;
				}

				if (originalValue)
				{
					InternalOnPropertyChanged("RESBY", this._reviewProblemBaseData.RESBY);
				}
			}
		}

		/// <summary>Gets and sets the Review property.</summary>
		public virtual int Review
		{
			get
			{
				if(CanAutoLoad("APBLDGREVIEWKEY"))
				{
					this.LoadByKey();
				}
				return this._reviewProblemBaseData.APBLDGREVIEWKEY;
			}

            set
			{
                if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					this.LoadByKey();
				}
				bool originalValue = false;
                if (this._reviewProblemBaseData.APBLDGREVIEWKEY != value)
				{
                    this._reviewProblemBaseData.SetDirty("APBLDGREVIEWKEY");
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("APBLDGREVIEWKEY");
					this._reviewProblemBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("APBLDGREVIEWKEY");
					this._reviewProblemBaseData.APBLDGREVIEWKEY = value;
				}

				if (originalValue)
				{
					InternalOnPropertyChanged("APBLDGREVIEWKEY", this._reviewProblemBaseData.APBLDGREVIEWKEY);
				}
			}
		}

		/// <summary>Gets and sets the ReviewProblemKey property.</summary>
		public virtual int ReviewProblemKey
		{
			get
			{
				return this._reviewProblemBaseData.APBLDGPROBKEY;
			}

            set
			{
				bool originalValue = false;
				bool keyValue = false;

                if (this._reviewProblemBaseData.APBLDGPROBKEY != value)
				{
                    this._reviewProblemBaseData.SetDirty("APBLDGPROBKEY");
                    keyValue = true;
					this.IsValid = false;
					this.IsLoaded = false;
					originalValue = true;
				}

                if (IsEmptyValue(value))
				{
                    this._reviewProblemBaseData.SetNull("APBLDGPROBKEY");
					this._reviewProblemBaseData.APBLDGPROBKEY = NullDefault.IntDefault;
				}
				else
				{
                    this._reviewProblemBaseData.SetNotNull("APBLDGPROBKEY");
					this._reviewProblemBaseData.APBLDGPROBKEY = value;
				}

				if (originalValue)
					NotifyParent();

                if (keyValue)
				{
					InternalOnPropertyChanged("APBLDGPROBKEY", this._reviewProblemBaseData.APBLDGPROBKEY);
				}
			}
		}

		/// <summary>Gets the license name.</summary>
		/// <value>This name is used by the CIPT to determine what the license type is for building the script generator.</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>Gets a reference to the underlying data object.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._reviewProblemBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "PROBLEM":
                    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._reviewProblemBaseData.PROBLEM;
					break;
				case "RECBY":
                    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._reviewProblemBaseData.RECBY;
					break;
				case "RESOLVECODE":
                    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._reviewProblemBaseData.RESOLVECODE;
					break;
				case "RESBY":
                    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._reviewProblemBaseData.RESBY;
					break;
				case "APBLDGREVIEWKEY":
                    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._reviewProblemBaseData.APBLDGREVIEWKEY;
					break;
				case "APBLDGPROBKEY":
					value = this._reviewProblemBaseData.APBLDGPROBKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    return ReviewProblemBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

            return ReviewProblemBase.GetSchemaTable(out oTable);
		}

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "PROBLEM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._reviewProblemBaseData.PROBLEM)
                        {
                            this._reviewProblemBaseData.SetDirty("PROBLEM");
                            this._reviewProblemBaseData.PROBLEM = (string)value;

                            InternalOnPropertyChanged("PROBLEM", this._reviewProblemBaseData.PROBLEM);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("PROBLEM");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("PROBLEM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), Convert.ToString(value) }));
                    }
                    break;
                case "RECBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._reviewProblemBaseData.RECBY)
                        {
                            this._reviewProblemBaseData.SetDirty("RECBY");
                            this._reviewProblemBaseData.RECBY = (string)value;

                            InternalOnPropertyChanged("RECBY", this._reviewProblemBaseData.RECBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("RECBY");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("RECBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), Convert.ToString(value) }));
                    }
                    break;
                case "RESOLVECODE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._reviewProblemBaseData.RESOLVECODE)
                        {
                            this._reviewProblemBaseData.SetDirty("RESOLVECODE");
                            this._reviewProblemBaseData.RESOLVECODE = (string)value;

                            InternalOnPropertyChanged("RESOLVECODE", this._reviewProblemBaseData.RESOLVECODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("RESOLVECODE");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("RESOLVECODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), Convert.ToString(value) }));
                    }
                    break;
                case "RESBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._reviewProblemBaseData.RESBY)
                        {
                            this._reviewProblemBaseData.SetDirty("RESBY");
                            this._reviewProblemBaseData.RESBY = (string)value;

                            InternalOnPropertyChanged("RESBY", this._reviewProblemBaseData.RESBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("RESBY");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("RESBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGREVIEWKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != this._reviewProblemBaseData.APBLDGREVIEWKEY)
                        {
                            this._reviewProblemBaseData.SetDirty("APBLDGREVIEWKEY");
                            this._reviewProblemBaseData.APBLDGREVIEWKEY = (int)value;

                            InternalOnPropertyChanged("APBLDGREVIEWKEY", this._reviewProblemBaseData.APBLDGREVIEWKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("APBLDGREVIEWKEY");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("APBLDGREVIEWKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROBKEY":
                    if (value is int)
                    {
                        if ((int)value != this._reviewProblemBaseData.APBLDGPROBKEY)
                        {
                            this._reviewProblemBaseData.SetDirty("APBLDGPROBKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._reviewProblemBaseData.APBLDGPROBKEY = (int)value;

                            this.NotifyParent();
                            InternalOnPropertyChanged("APBLDGPROBKEY", this._reviewProblemBaseData.APBLDGPROBKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._reviewProblemBaseData.SetNull("APBLDGPROBKEY");
                        }
                        else
                        {
                            this._reviewProblemBaseData.SetNotNull("APBLDGPROBKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

		/// <summary>Sets all properties back to their default values as defined in the database.</summary>
		public override void SetDefaultValues()
		{
			this._reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.APBLDGPROBKEY = NullDefault.IntDefault;
			this._reviewProblemBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
			this._reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			this._reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			this._reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESVER = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
	}//end of class
}//end of namespace
