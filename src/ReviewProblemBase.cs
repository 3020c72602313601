using System; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using Welririx.Core; 
using Welririx.Core.Data; 
using Welririx.Core.Business; 
using Welririx.Resources; 


namespace Welririx.CDR.Building
{
      [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
    public abstract class ReviewProblemBase: Welririx.Core.Business.Component, IReviewProblemBase, Welririx.Core.Business.IComponent
    {

         [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
        public class ReviewProblemBaseData : Welririx.Core.Business.ComponentData<ReviewProblemBase.ReviewProblemBaseData>
        { 
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APBLDGPROBKEY;
            public int APBLDGREVIEWKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string PROBLEM;
            public string RECBY;
            public System.DateTime RECDT;
            public string RECVER;
            public string RESBY;
            public System.DateTime RESDT;
            public string RESOLVECODE;
            public string RESVER;


            public ReviewProblemBaseData() : base(16) { } 



            protected override void Copy(ReviewProblemBase.ReviewProblemBaseData from, ReviewProblemBase.ReviewProblemBaseData to)
            {
               to.ADDBY = from.ADDBY;
               to.ADDDTTM = from.ADDDTTM;
               to.APBLDGPROBKEY = from.APBLDGPROBKEY;
               to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
               to.COMMENTS = from.COMMENTS;
               to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
               to.MODBY = from.MODBY;
               to.MODDTTM = from.MODDTTM;
               to.PROBLEM = from.PROBLEM;
               to.RECBY = from.RECBY;
               to.RECDT = from.RECDT;
               to.RECVER = from.RECVER;
               to.RESBY = from.RESBY;
               to.RESDT = from.RESDT;
               to.RESOLVECODE = from.RESOLVECODE;
               to.RESVER = from.RESVER;
            }

            public override int GetColumnIndex(string name)
            {
               int iSearchOrder = -1;
               switch (name.ToUpper())
               {
                  case "ADDBY": iSearchOrder = 0;break;
                  case "ADDDTTM": iSearchOrder = 1;break;
                  case "APBLDGPROBKEY": iSearchOrder = 2;break;
                  case "APBLDGREVIEWKEY": iSearchOrder = 3;break;
                  case "COMMENTS": iSearchOrder = 4;break;
                  case "COMMENTS_SEARCH": iSearchOrder = 5;break;
                  case "MODBY": iSearchOrder = 6;break;
                  case "MODDTTM": iSearchOrder = 7;break;
                  case "PROBLEM": iSearchOrder = 8;break;
                  case "RECBY": iSearchOrder = 9;break;
                  case "RECDT": iSearchOrder = 10;break;
                  case "RECVER": iSearchOrder = 11;break;
                  case "RESBY": iSearchOrder = 12;break;
                  case "RESDT": iSearchOrder = 13;break;
                  case "RESOLVECODE": iSearchOrder = 14;break;
                  case "RESVER": iSearchOrder = 15;break;
               }
               return iSearchOrder;
            }
      }

        private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable; 
		public ReviewProblemBase() 
		{ 
			m_sTableName = "BLDGREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROBKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
            SetDefaultValues();
		}



		public ReviewProblemBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ 
			m_sTableName = "BLDGREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROBKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
            SetDefaultValues();
		}


		// BEGIN SET/GET METHODS
		public virtual Welririx.CDR.Building.ICodeViolation CodeViolation
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
						 

				Welririx.Core.Result rReturn = null;
				Welririx.Core.Business.IComponent oRetVal = null;

					// Initialize if null
					if(_reviewProblemBaseData.PROBLEM == NullDefault.StringDefault)
					{
						// Initialize the column
						_reviewProblemBaseData.PROBLEM = " ";
                        _reviewProblemBaseData.SetNotNull("PROBLEM");
					}

				

				rReturn = base.GetChild(@"Welririx.CDR.Building.CodeViolation", "CodeViolation", ref oRetVal, true); 
                if(rReturn[0].Code == 30L)
                {
                    ((ICodeViolationBase) oRetVal).Code = _reviewProblemBaseData.PROBLEM;
                }
                else if (oRetVal != null)
                {
                    _reviewProblemBaseData.PROBLEM = ((ICodeViolationBase)oRetVal).Code;
                    InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
                }
				return (Welririx.CDR.Building.ICodeViolation)oRetVal;

			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if ((value == null && _reviewProblemBaseData.PROBLEM != NullDefault.StringDefault)
				||	(value != null && _reviewProblemBaseData.PROBLEM != ((ICodeViolationBase)value).Code))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("PROBLEM");
					bChanged = true;
				}

				if(value == null || ((ICodeViolationBase)value).Code == "")
				{
					// Update the Child State
					RemoveChild("Welririx.CDR.Building.CodeViolation", "CodeViolation");
						// Reset the foreign key value
						_reviewProblemBaseData.PROBLEM = " ";

				}
				else
				{
					// Update the Child component collection
					SetChild("Welririx.CDR.Building.CodeViolation", "CodeViolation", value);

					// Set the new Foreign Key value
					_reviewProblemBaseData.PROBLEM = ((ICodeViolationBase)value).Code;
				}

                                _reviewProblemBaseData.SetNotNull("PROBLEM");
                
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM); }
			}
		}
		
		public virtual System.String Comments
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
						 

				return _reviewProblemBaseData.COMMENTS;
			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if (_reviewProblemBaseData.COMMENTS != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					
					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("COMMENTS");
					
					
					_reviewProblemBaseData.COMMENTS = value;
				}
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS); }
			}
		}
		
		public virtual Welririx.Resources.IEmployee RecordedBy
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
						 

				Welririx.Core.Result rReturn = null;
				Welririx.Core.Business.IComponent oRetVal = null;

					// Initialize if null
					if(_reviewProblemBaseData.RECBY == NullDefault.StringDefault)
					{
						// Initialize the column
						_reviewProblemBaseData.RECBY = " ";
                        _reviewProblemBaseData.SetNotNull("RECBY");
					}

				

				rReturn = base.GetChild(@"Welririx.Resources.Employee", "RecordedBy", ref oRetVal, true); 
                if(rReturn[0].Code == 30L)
                {
                    ((IEmployeeBase) oRetVal).EmployeeID = _reviewProblemBaseData.RECBY;
                }
                else if (oRetVal != null)
                {
                    _reviewProblemBaseData.RECBY = ((IEmployeeBase)oRetVal).EmployeeID;
                    InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
                }
				return (Welririx.Resources.IEmployee)oRetVal;

			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if ((value == null && _reviewProblemBaseData.RECBY != NullDefault.StringDefault)
				||	(value != null && _reviewProblemBaseData.RECBY != ((IEmployeeBase)value).EmployeeID))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RECBY");
					bChanged = true;
				}

				if(value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					// Update the Child State
					RemoveChild("Welririx.Resources.Employee", "RecordedBy");
						// Reset the foreign key value
						_reviewProblemBaseData.RECBY = " ";

				}
				else
				{
					// Update the Child component collection
					SetChild("Welririx.Resources.Employee", "RecordedBy", value);

					// Set the new Foreign Key value
					_reviewProblemBaseData.RECBY = ((IEmployeeBase)value).EmployeeID;
				}

                                _reviewProblemBaseData.SetNotNull("RECBY");
                
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY); }
			}
		}
		
		public virtual System.DateTime RecordedDate
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
						 

				return _reviewProblemBaseData.RECDT;
			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if (_reviewProblemBaseData.RECDT != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RECDT");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("RECDT");
					_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
				}
				else
				{
					
					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("RECDT");
					
					
					_reviewProblemBaseData.RECDT = value;
				}
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT); }
			}
		}
		
		public virtual System.String RecordedVersion
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
						 

				return _reviewProblemBaseData.RECVER;
			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if (_reviewProblemBaseData.RECVER != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RECVER");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("RECVER");
					_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
				}
				else
				{
					
					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("RECVER");
					
					
					_reviewProblemBaseData.RECVER = value;
				}
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER); }
			}
		}
		
		public virtual Welririx.CDR.Building.IProblemResolution Resolution
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
						 

				Welririx.Core.Result rReturn = null;
				Welririx.Core.Business.IComponent oRetVal = null;

					// Initialize if null
					if(_reviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault)
					{
						// Initialize the column
						_reviewProblemBaseData.RESOLVECODE = " ";
                        _reviewProblemBaseData.SetNotNull("RESOLVECODE");
					}

				

				rReturn = base.GetChild(@"Welririx.CDR.Building.ProblemResolution", "Resolution", ref oRetVal, true); 
                if(rReturn[0].Code == 30L)
                {
                    ((IComponentCode) oRetVal).Code = _reviewProblemBaseData.RESOLVECODE;
                }
                else if (oRetVal != null)
                {
                    _reviewProblemBaseData.RESOLVECODE = ((IComponentCode)oRetVal).Code;
                    InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
                }
				return (Welririx.CDR.Building.IProblemResolution)oRetVal;

			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if ((value == null && _reviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault)
				||	(value != null && _reviewProblemBaseData.RESOLVECODE != ((IComponentCode)value).Code))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					bChanged = true;
				}

				if(value == null || ((IComponentCode)value).Code == "")
				{
					// Update the Child State
					RemoveChild("Welririx.CDR.Building.ProblemResolution", "Resolution");
						// Reset the foreign key value
						_reviewProblemBaseData.RESOLVECODE = " ";

				}
				else
				{
					// Update the Child component collection
					SetChild("Welririx.CDR.Building.ProblemResolution", "Resolution", value);

					// Set the new Foreign Key value
					_reviewProblemBaseData.RESOLVECODE = ((IComponentCode)value).Code;
				}

                                _reviewProblemBaseData.SetNotNull("RESOLVECODE");
                
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE); }
			}
		}
		
		public virtual System.DateTime ResolutionDate
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
						 

				return _reviewProblemBaseData.RESDT;
			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if (_reviewProblemBaseData.RESDT != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RESDT");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("RESDT");
					_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
				}
				else
				{
					
					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("RESDT");
					
					
					_reviewProblemBaseData.RESDT = value;
				}
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT); }
			}
		}
		
		public virtual System.String ResolutionVersion
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
						 

				return _reviewProblemBaseData.RESVER;
			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if (_reviewProblemBaseData.RESVER != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RESVER");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("RESVER");
					_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
				}
				else
				{
					
					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("RESVER");
					
					
					_reviewProblemBaseData.RESVER = value;
				}
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER); }
			}
		}
		
		public virtual Welririx.Resources.IEmployee ResolvedBy
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
						 

				Welririx.Core.Result rReturn = null;
				Welririx.Core.Business.IComponent oRetVal = null;

					// Initialize if null
					if(_reviewProblemBaseData.RESBY == NullDefault.StringDefault)
					{
						// Initialize the column
						_reviewProblemBaseData.RESBY = " ";
                        _reviewProblemBaseData.SetNotNull("RESBY");
					}

				

				rReturn = base.GetChild(@"Welririx.Resources.Employee", "ResolvedBy", ref oRetVal, true); 
                if(rReturn[0].Code == 30L)
                {
                    ((IEmployeeBase) oRetVal).EmployeeID = _reviewProblemBaseData.RESBY;
                }
                else if (oRetVal != null)
                {
                    _reviewProblemBaseData.RESBY = ((IEmployeeBase)oRetVal).EmployeeID;
                    InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
                }
				return (Welririx.Resources.IEmployee)oRetVal;

			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if ((value == null && _reviewProblemBaseData.RESBY != NullDefault.StringDefault)
				||	(value != null && _reviewProblemBaseData.RESBY != ((IEmployeeBase)value).EmployeeID))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("RESBY");
					bChanged = true;
				}

				if(value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					// Update the Child State
					RemoveChild("Welririx.Resources.Employee", "ResolvedBy");
						// Reset the foreign key value
						_reviewProblemBaseData.RESBY = " ";

				}
				else
				{
					// Update the Child component collection
					SetChild("Welririx.Resources.Employee", "ResolvedBy", value);

					// Set the new Foreign Key value
					_reviewProblemBaseData.RESBY = ((IEmployeeBase)value).EmployeeID;
				}

                                _reviewProblemBaseData.SetNotNull("RESBY");
                
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY); }
			}
		}
		
		public virtual Welririx.CDR.Building.IReview Review
		{ 
			get
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}
						 

				Welririx.Core.Result rReturn = null;
				Welririx.Core.Business.IComponent oRetVal = null;

					// Initialize if null
					if(_reviewProblemBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
					{
						// Initialize the column
						_reviewProblemBaseData.APBLDGREVIEWKEY = 1;
                        _reviewProblemBaseData.SetNotNull("APBLDGREVIEWKEY");
					}

				

				rReturn = base.GetChild(@"Welririx.CDR.Building.Review", "Review", ref oRetVal, true); 
                if(rReturn[0].Code == 30L)
                {
                    ((IReviewBase) oRetVal).ReviewKey = _reviewProblemBaseData.APBLDGREVIEWKEY;
                }
                else if (oRetVal != null)
                {
                    _reviewProblemBaseData.APBLDGREVIEWKEY = ((IReviewBase)oRetVal).ReviewKey;
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewProblemBaseData.APBLDGREVIEWKEY);
                }
				return (Welririx.CDR.Building.IReview)oRetVal;

			}
			set
			{
				// Load the column values and set the NULL flags if necessary
				if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}
						 
				bool bChanged = false;

				if ((value == null && _reviewProblemBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault)
				||	(value != null && _reviewProblemBaseData.APBLDGREVIEWKEY != ((IReviewBase)value).ReviewKey))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("APBLDGREVIEWKEY");
					bChanged = true;
				}

				if(value == null || ((IReviewBase)value).ReviewKey == 0)
				{
					// Update the Child State
					RemoveChild("Welririx.CDR.Building.Review", "Review");
						// Reset the foreign key value
						_reviewProblemBaseData.APBLDGREVIEWKEY = 1;

				}
				else
				{
					// Update the Child component collection
					SetChild("Welririx.CDR.Building.Review", "Review", value);

					// Set the new Foreign Key value
					_reviewProblemBaseData.APBLDGREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}

                                _reviewProblemBaseData.SetNotNull("APBLDGREVIEWKEY");
                
				//If there is a column change
				if (bChanged) { InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewProblemBaseData.APBLDGREVIEWKEY); }
			}
		}
		
		public virtual System.Int32 ReviewProblemKey
		{ 
			get
			{
					

				return _reviewProblemBaseData.APBLDGPROBKEY;
			}
			set
			{
				bool bChangedOldKey = false;
				bool bChangedNewKey = false;

				//If the new value is different than the old value
				if (_reviewProblemBaseData.APBLDGPROBKEY != value)
				{
					// Update the DataObject
					_reviewProblemBaseData.SetDirty("APBLDGPROBKEY");
					bChangedNewKey = true;

					// You just changed the key, you can no longer be
					// Loaded or Valid
					IsValid = false;
					IsLoaded = false;

					// Notify the Component that it's Key has Changed
					bChangedOldKey = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Update the DataObject
					_reviewProblemBaseData.SetNull("APBLDGPROBKEY");
					_reviewProblemBaseData.APBLDGPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					

					
					// Update the DataObject
					_reviewProblemBaseData.SetNotNull("APBLDGPROBKEY");
					
					
					_reviewProblemBaseData.APBLDGPROBKEY = value;
				}

				//If the key has changed then notify the parent
				if (bChangedOldKey) {NotifyParent(); }

				//If there is a column change
				if (bChangedNewKey) { InternalOnPropertyChanged("APBLDGPROBKEY", _reviewProblemBaseData.APBLDGPROBKEY); }
			}
		}
		
		public override string SystemLicense 
		{ 
			get
			{
				return "CDR Building Permits";
			}		
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Foundation)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get {return _reviewProblemBaseData;}
		}				


		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result rReturn = Welririx.Core.Result.Success;
			Welririx.Core.Result rChildResult = Welririx.Core.Result.Success;

			// Get the result of calling the base class very first
			rReturn = base.CheckAllRequired();
			
			

				if (Review != null)
				{
					rChildResult = Review.CheckRequiredIDs();
				}
				

				// If the Column has no value or the child object has no value
				// then add it to the list of required items not filled out
				if (Review == null || ((Welririx.Core.Business.IComponent)Review).IsNullRec || IsNull("APBLDGREVIEWKEY") || !rChildResult.IsSuccess)
				{
					rReturn = rReturn.Add(rChildResult);
					rReturn = rReturn.Add(new Result(2951001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Review", "ReviewProblem")));
				}

				
				

			// Check if the key column has been set	
			if (IsNull("APBLDGPROBKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Generate)
			{
				rReturn = rReturn.Add(new Result(2951000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewProblemKey", "ReviewProblem")));
			}	

			return rReturn;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result rReturn = Result.Success;
			Result rChildResult = Result.Success;

			rReturn = base.CheckChildrenInDatabase();

						
				if (CodeViolation != null)
				{
					rChildResult = CodeViolation.CheckInDatabase();
					if (!rChildResult.IsSuccess)
					{
						rReturn = rReturn.Add(new Result(2951003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolation")));
						rReturn = rReturn.Add(rChildResult);
					}
					else if (IsDirty("PROBLEM") && ! CodeViolation.IsEffective && ((IReadOnlyComponent) CodeViolation).IsLoaded)
					{
						rReturn = rReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CodeViolation")));
					}
					else
					{
                        // load the object into the component collection
                        CodeViolation = CodeViolation;
					}
				}
				
						
				if (RecordedBy != null)
				{
					rChildResult = RecordedBy.CheckInDatabase();
					if (!rChildResult.IsSuccess)
					{
						rReturn = rReturn.Add(new Result(2951004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RecordedBy")));
						rReturn = rReturn.Add(rChildResult);
					}
					else if (IsDirty("RECBY") && ! RecordedBy.IsEffective && ((IReadOnlyComponent) RecordedBy).IsLoaded)
					{
						rReturn = rReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RecordedBy")));
					}
					else
					{
                        // load the object into the component collection
                        RecordedBy = RecordedBy;
					}
				}
				
						
				if (Resolution != null)
				{
					rChildResult = Resolution.CheckInDatabase();
					if (!rChildResult.IsSuccess)
					{
						rReturn = rReturn.Add(new Result(2951006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Resolution")));
						rReturn = rReturn.Add(rChildResult);
					}
					else if (IsDirty("RESOLVECODE") && ! Resolution.IsEffective && ((IReadOnlyComponent) Resolution).IsLoaded)
					{
						rReturn = rReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Resolution")));
					}
					else
					{
                        // load the object into the component collection
                        Resolution = Resolution;
					}
				}
				
						
				if (ResolvedBy != null)
				{
					rChildResult = ResolvedBy.CheckInDatabase();
					if (!rChildResult.IsSuccess)
					{
						rReturn = rReturn.Add(new Result(2951005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResolvedBy")));
						rReturn = rReturn.Add(rChildResult);
					}
					else if (IsDirty("RESBY") && ! ResolvedBy.IsEffective && ((IReadOnlyComponent) ResolvedBy).IsLoaded)
					{
						rReturn = rReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResolvedBy")));
					}
					else
					{
                        // load the object into the component collection
                        ResolvedBy = ResolvedBy;
					}
				}
				
						
				if (Review != null)
				{
					rChildResult = Review.CheckInDatabase();
					if (!rChildResult.IsSuccess)
					{
						rReturn = rReturn.Add(new Result(2951002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
						rReturn = rReturn.Add(rChildResult);
					}
					else if (IsDirty("APBLDGREVIEWKEY") && ! Review.IsEffective && ((IReadOnlyComponent) Review).IsLoaded)
					{
						rReturn = rReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Review")));
					}
					else
					{
                        // load the object into the component collection
                        Review = Review;
					}
				}
				

			return rReturn;
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch (name.ToUpper())
			{

			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.ADDBY;
				break;
				
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.ADDDTTM;
				break;
				
			case "APBLDGPROBKEY":
				   oResult = _reviewProblemBaseData.APBLDGPROBKEY;
				break;
			case "APBLDGREVIEWKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.APBLDGREVIEWKEY;
				break;
				
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.COMMENTS;
				break;
				
			case "COMMENTS_SEARCH":
				oResult = _reviewProblemBaseData.COMMENTS_SEARCH;
				break;
				
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.MODBY;
				break;
				
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.MODDTTM;
				break;
				
			case "PROBLEM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.PROBLEM;
				break;
				
			case "RECBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RECBY;
				break;
				
			case "RECDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RECDT;
				break;
				
			case "RECVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RECVER;
				break;
				
			case "RESBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RESBY;
				break;
				
			case "RESDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RESDT;
				break;
				
			case "RESOLVECODE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RESOLVECODE;
				break;
				
			case "RESVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oResult = _reviewProblemBaseData.RESVER;
				break;
				
			default:
				oResult = base.GetDataValue(name);
				break;
			}

			return oResult;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rReturn = Result.Success;
			
		// Add the relationship to the pool if it does not already exist
		if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWPROB_PROBLEM1"))
		{
			CRelation relCRelation = new CRelation();
			relCRelation.Name = "FK_BLDGREVIEWPROB_PROBLEM";
			relCRelation.FromProdFamAndTable = @"CDR.Building.BLDGREVIEWPROB";
			relCRelation.FromKey = "PROBLEM";
			relCRelation.ToProdFamAndTable = @"CDR.Building.BLDGCODEVIOL";
			relCRelation.ToKey = "CODE";
			relCRelation.CommonID = "ReviewProblems" ;
			oFKRelationships.Add("FK_BLDGREVIEWPROB_PROBLEM1", relCRelation);
		}
			
		// Add the relationship to the pool if it does not already exist
		if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWPROB_RECBY1"))
		{
			CRelation relCRelation = new CRelation();
			relCRelation.Name = "FK_BLDGREVIEWPROB_RECBY";
			relCRelation.FromProdFamAndTable = @"CDR.Building.BLDGREVIEWPROB";
			relCRelation.FromKey = "RECBY";
			relCRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
			relCRelation.ToKey = "EMPID";
			relCRelation.CommonID = "ReviewProblems" ;
			oFKRelationships.Add("FK_BLDGREVIEWPROB_RECBY1", relCRelation);
		}
			
		// Add the relationship to the pool if it does not already exist
		if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWPROB_RESOLVCODE1"))
		{
			CRelation relCRelation = new CRelation();
			relCRelation.Name = "FK_BLDGREVIEWPROB_RESOLVCODE";
			relCRelation.FromProdFamAndTable = @"CDR.Building.BLDGREVIEWPROB";
			relCRelation.FromKey = "RESOLVECODE";
			relCRelation.ToProdFamAndTable = @"CDR.Building.BLDGPROBRES";
			relCRelation.ToKey = "CODE";
			relCRelation.CommonID = "ReviewProblems" ;
			oFKRelationships.Add("FK_BLDGREVIEWPROB_RESOLVCODE1", relCRelation);
		}
			
		// Add the relationship to the pool if it does not already exist
		if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWPROB_RESBY1"))
		{
			CRelation relCRelation = new CRelation();
			relCRelation.Name = "FK_BLDGREVIEWPROB_RESBY";
			relCRelation.FromProdFamAndTable = @"CDR.Building.BLDGREVIEWPROB";
			relCRelation.FromKey = "RESBY";
			relCRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
			relCRelation.ToKey = "EMPID";
			relCRelation.CommonID = "ReviewProblems" ;
			oFKRelationships.Add("FK_BLDGREVIEWPROB_RESBY1", relCRelation);
		}
			
		// Add the relationship to the pool if it does not already exist
		if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWPROB_APBLDGREVKEY1"))
		{
			CRelation relCRelation = new CRelation();
			relCRelation.Name = "FK_BLDGREVIEWPROB_APBLDGREVKEY";
			relCRelation.FromProdFamAndTable = @"CDR.Building.BLDGREVIEWPROB";
			relCRelation.FromKey = "APBLDGREVIEWKEY";
			relCRelation.ToProdFamAndTable = @"CDR.Building.BLDGREVIEW";
			relCRelation.ToKey = "APBLDGREVIEWKEY";
			relCRelation.CommonID = "ReviewProblems" ;
			oFKRelationships.Add("FK_BLDGREVIEWPROB_APBLDGREVKEY1", relCRelation);
		}
			
			return rReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rReturn = Result.Success;

			// Check if the m_SchemaTable is populated
			if (m_SchemaTable == null)
			{
				// Instantiate an object for sync access and then execute
				// the command to obtain a lock so only one thread accesses it.
				lock(m_SchemaTableSync)
				{
					// After a lock has been successfully acquired,
					// make sure no other thread has created it.
					if (m_SchemaTable == null)
					{
						// Create and cache the new table
						oTable = new SchemaTable();
						oTable.Name = @"BLDGREVIEWPROB";
						oTable.Owner = @"CDR_Building";
						oTable.CommonID = @"ReviewProblem";
						oTable.ProductFamily = @"CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Building.ReviewProblem";
						oTable.TableType = TableType.Normal;

						
					SchemaColumn scolADDBY;
					scolADDBY = new SchemaColumn();
					// column properties
						scolADDBY.Name = @"ADDBY";
						scolADDBY.CommonID = @"AddedBy";
						scolADDBY.DataType = @"V";
						scolADDBY.ParentObject = oTable;
						scolADDBY.Length = 30;
						scolADDBY.UseSearchOrder = 0;
						scolADDBY.ShowSearchOrder = 0;
						scolADDBY.DefaultValue = @"";
						scolADDBY.HasCheckConstraint = false;

					oTable.Columns.Add("ADDBY", scolADDBY);
						
					SchemaColumn scolADDDTTM;
					scolADDDTTM = new SchemaColumn();
					// column properties
						scolADDDTTM.Name = @"ADDDTTM";
						scolADDDTTM.CommonID = @"AddedDateTime";
						scolADDDTTM.DataType = @"T";
						scolADDDTTM.ParentObject = oTable;
						scolADDDTTM.Length = 0;
						scolADDDTTM.UseSearchOrder = 0;
						scolADDDTTM.ShowSearchOrder = 0;
						scolADDDTTM.DefaultValue = @"GETDATE()";
						scolADDDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("ADDDTTM", scolADDDTTM);
						
					SchemaColumn scolPROBLEM;
					scolPROBLEM = new SchemaColumn();
					// column properties
						scolPROBLEM.Name = @"PROBLEM";
						scolPROBLEM.CommonID = @"CodeViolation";
						scolPROBLEM.DataType = @"V";
						scolPROBLEM.ParentObject = oTable;
						scolPROBLEM.Length = 30;
						scolPROBLEM.UseSearchOrder = 0;
						scolPROBLEM.ShowSearchOrder = 0;
						scolPROBLEM.DefaultValue = @" ";
						scolPROBLEM.HasCheckConstraint = false;

					scolPROBLEM.FKey = @"CDR.Building.BLDGCODEVIOL";
					scolPROBLEM.FKeyAsCommonID = @"CDR.Building.CodeViolation";
					scolPROBLEM.FKeyColName = @"CODE";
					oTable.Columns.Add("PROBLEM", scolPROBLEM);
						
					SchemaColumn scolCOMMENTS;
					scolCOMMENTS = new SchemaColumn();
					// column properties
						scolCOMMENTS.Name = @"COMMENTS";
						scolCOMMENTS.CommonID = @"Comments";
						scolCOMMENTS.DataType = @"L";
						scolCOMMENTS.ParentObject = oTable;
						scolCOMMENTS.Length = 0;
						scolCOMMENTS.UseSearchOrder = 0;
						scolCOMMENTS.ShowSearchOrder = 0;
						scolCOMMENTS.DefaultValue = @"";
						scolCOMMENTS.HasCheckConstraint = false;

					oTable.Columns.Add("COMMENTS", scolCOMMENTS);
						
					SchemaColumn scolCOMMENTS_SEARCH;
					scolCOMMENTS_SEARCH = new SchemaColumn();
					// column properties
						scolCOMMENTS_SEARCH.Name = @"COMMENTS_SEARCH";
						scolCOMMENTS_SEARCH.CommonID = @"";
						scolCOMMENTS_SEARCH.DataType = @"V";
						scolCOMMENTS_SEARCH.ParentObject = oTable;
						scolCOMMENTS_SEARCH.Length = 2000;
						scolCOMMENTS_SEARCH.UseSearchOrder = 0;
						scolCOMMENTS_SEARCH.ShowSearchOrder = 0;
						scolCOMMENTS_SEARCH.DefaultValue = @"";
						scolCOMMENTS_SEARCH.HasCheckConstraint = false;

					oTable.Columns.Add("COMMENTS_SEARCH", scolCOMMENTS_SEARCH);
						
					SchemaColumn scolMODBY;
					scolMODBY = new SchemaColumn();
					// column properties
						scolMODBY.Name = @"MODBY";
						scolMODBY.CommonID = @"LastModifiedBy";
						scolMODBY.DataType = @"V";
						scolMODBY.ParentObject = oTable;
						scolMODBY.Length = 30;
						scolMODBY.UseSearchOrder = 0;
						scolMODBY.ShowSearchOrder = 0;
						scolMODBY.DefaultValue = @"";
						scolMODBY.HasCheckConstraint = false;

					oTable.Columns.Add("MODBY", scolMODBY);
						
					SchemaColumn scolMODDTTM;
					scolMODDTTM = new SchemaColumn();
					// column properties
						scolMODDTTM.Name = @"MODDTTM";
						scolMODDTTM.CommonID = @"LastModifiedDateTime";
						scolMODDTTM.DataType = @"T";
						scolMODDTTM.ParentObject = oTable;
						scolMODDTTM.Length = 0;
						scolMODDTTM.UseSearchOrder = 0;
						scolMODDTTM.ShowSearchOrder = 0;
						scolMODDTTM.DefaultValue = @"";
						scolMODDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("MODDTTM", scolMODDTTM);
						
					SchemaColumn scolRECBY;
					scolRECBY = new SchemaColumn();
					// column properties
						scolRECBY.Name = @"RECBY";
						scolRECBY.CommonID = @"RecordedBy";
						scolRECBY.DataType = @"V";
						scolRECBY.ParentObject = oTable;
						scolRECBY.Length = 12;
						scolRECBY.UseSearchOrder = 0;
						scolRECBY.ShowSearchOrder = 0;
						scolRECBY.DefaultValue = @" ";
						scolRECBY.HasCheckConstraint = false;

					scolRECBY.FKey = @"Resources.EMPLOYEE";
					scolRECBY.FKeyAsCommonID = @"Resources.Employee";
					scolRECBY.FKeyColName = @"EMPID";
					oTable.Columns.Add("RECBY", scolRECBY);
						
					SchemaColumn scolRECDT;
					scolRECDT = new SchemaColumn();
					// column properties
						scolRECDT.Name = @"RECDT";
						scolRECDT.CommonID = @"RecordedDate";
						scolRECDT.DataType = @"T";
						scolRECDT.ParentObject = oTable;
						scolRECDT.Length = 0;
						scolRECDT.UseSearchOrder = 0;
						scolRECDT.ShowSearchOrder = 0;
						scolRECDT.DefaultValue = @"";
						scolRECDT.HasCheckConstraint = false;

					oTable.Columns.Add("RECDT", scolRECDT);
						
					SchemaColumn scolRECVER;
					scolRECVER = new SchemaColumn();
					// column properties
						scolRECVER.Name = @"RECVER";
						scolRECVER.CommonID = @"RecordedVersion";
						scolRECVER.DataType = @"V";
						scolRECVER.ParentObject = oTable;
						scolRECVER.Length = 6;
						scolRECVER.UseSearchOrder = 0;
						scolRECVER.ShowSearchOrder = 0;
						scolRECVER.DefaultValue = @"";
						scolRECVER.HasCheckConstraint = false;

					oTable.Columns.Add("RECVER", scolRECVER);
						
					SchemaColumn scolRESOLVECODE;
					scolRESOLVECODE = new SchemaColumn();
					// column properties
						scolRESOLVECODE.Name = @"RESOLVECODE";
						scolRESOLVECODE.CommonID = @"Resolution";
						scolRESOLVECODE.DataType = @"V";
						scolRESOLVECODE.ParentObject = oTable;
						scolRESOLVECODE.Length = 10;
						scolRESOLVECODE.UseSearchOrder = 0;
						scolRESOLVECODE.ShowSearchOrder = 0;
						scolRESOLVECODE.DefaultValue = @" ";
						scolRESOLVECODE.HasCheckConstraint = false;

					scolRESOLVECODE.FKey = @"CDR.Building.BLDGPROBRES";
					scolRESOLVECODE.FKeyAsCommonID = @"CDR.Building.ProblemResolution";
					scolRESOLVECODE.FKeyColName = @"CODE";
					oTable.Columns.Add("RESOLVECODE", scolRESOLVECODE);
						
					SchemaColumn scolRESDT;
					scolRESDT = new SchemaColumn();
					// column properties
						scolRESDT.Name = @"RESDT";
						scolRESDT.CommonID = @"ResolutionDate";
						scolRESDT.DataType = @"T";
						scolRESDT.ParentObject = oTable;
						scolRESDT.Length = 0;
						scolRESDT.UseSearchOrder = 0;
						scolRESDT.ShowSearchOrder = 0;
						scolRESDT.DefaultValue = @"";
						scolRESDT.HasCheckConstraint = false;

					oTable.Columns.Add("RESDT", scolRESDT);
						
					SchemaColumn scolRESVER;
					scolRESVER = new SchemaColumn();
					// column properties
						scolRESVER.Name = @"RESVER";
						scolRESVER.CommonID = @"ResolutionVersion";
						scolRESVER.DataType = @"V";
						scolRESVER.ParentObject = oTable;
						scolRESVER.Length = 6;
						scolRESVER.UseSearchOrder = 0;
						scolRESVER.ShowSearchOrder = 0;
						scolRESVER.DefaultValue = @"";
						scolRESVER.HasCheckConstraint = false;

					oTable.Columns.Add("RESVER", scolRESVER);
						
					SchemaColumn scolRESBY;
					scolRESBY = new SchemaColumn();
					// column properties
						scolRESBY.Name = @"RESBY";
						scolRESBY.CommonID = @"ResolvedBy";
						scolRESBY.DataType = @"V";
						scolRESBY.ParentObject = oTable;
						scolRESBY.Length = 12;
						scolRESBY.UseSearchOrder = 0;
						scolRESBY.ShowSearchOrder = 0;
						scolRESBY.DefaultValue = @" ";
						scolRESBY.HasCheckConstraint = false;

					scolRESBY.FKey = @"Resources.EMPLOYEE";
					scolRESBY.FKeyAsCommonID = @"Resources.Employee";
					scolRESBY.FKeyColName = @"EMPID";
					oTable.Columns.Add("RESBY", scolRESBY);
						

				SchemaColumn scolAPBLDGREVIEWKEY;
				scolAPBLDGREVIEWKEY = new SchemaColumn();
				// column properties
					scolAPBLDGREVIEWKEY.Name = @"APBLDGREVIEWKEY";
					scolAPBLDGREVIEWKEY.CommonID = @"Review";
					scolAPBLDGREVIEWKEY.DataType = @"I";
					scolAPBLDGREVIEWKEY.ParentObject = oTable;
					scolAPBLDGREVIEWKEY.Length = 0;
					scolAPBLDGREVIEWKEY.UseSearchOrder = 0;
					scolAPBLDGREVIEWKEY.ShowSearchOrder = 0;
					scolAPBLDGREVIEWKEY.DefaultValue = @"1";
					scolAPBLDGREVIEWKEY.HasCheckConstraint = false;

				scolAPBLDGREVIEWKEY.FKey = @"CDR.Building.BLDGREVIEW";
				scolAPBLDGREVIEWKEY.FKeyAsCommonID = @"CDR.Building.Review";
				scolAPBLDGREVIEWKEY.FKeyColName = @"APBLDGREVIEWKEY";
				oTable.Columns.Add("APBLDGREVIEWKEY", scolAPBLDGREVIEWKEY);
					
						
					SchemaColumn scolAPBLDGPROBKEY;
					scolAPBLDGPROBKEY = new SchemaColumn();
					// column properties
						scolAPBLDGPROBKEY.Name = @"APBLDGPROBKEY";
						scolAPBLDGPROBKEY.CommonID = @"ReviewProblemKey";
						scolAPBLDGPROBKEY.DataType = @"I";
						scolAPBLDGPROBKEY.ParentObject = oTable;
						scolAPBLDGPROBKEY.Length = 0;
						scolAPBLDGPROBKEY.UseSearchOrder = 0;
						scolAPBLDGPROBKEY.ShowSearchOrder = 0;
						scolAPBLDGPROBKEY.DefaultValue = @"";
						scolAPBLDGPROBKEY.HasCheckConstraint = false;

					scolAPBLDGPROBKEY.Key = @"PRIMARY";
					scolAPBLDGPROBKEY.RefTable = @"ZEQ_BLDGREVIEWPROB";
					oTable.PrimaryKeyColl.Add("APBLDGPROBKEY");
					oTable.Columns.Add("APBLDGPROBKEY", scolAPBLDGPROBKEY);
						
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return rReturn;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rReturn = Result.Success;
			oTable = null;
				// Get the schema for just the columns in this table
				rReturn = GetSchemaTable(out oTable);
				
                if (rReturn.IsSuccess)
                {
                    //Get the schema for the columns from the parent classes
                    rReturn = AppendParentClassColumnsToSchema(ref oTable);
                }

			return rReturn;
		}

        public override Result SetDataValue(string name, object value)
		{
			Result rReturn = Result.Success;

			string strName = name.ToUpper();
			switch(strName) 
			{

			case "ADDBY":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.ADDBY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("ADDBY");

						_reviewProblemBaseData.ADDBY = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("ADDBY",  _reviewProblemBaseData.ADDBY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("ADDBY");
					else
					
						_reviewProblemBaseData.SetNotNull("ADDBY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					// Update the value if necessary
					if ((DateTime)value != _reviewProblemBaseData.ADDDTTM)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("ADDDTTM");

						_reviewProblemBaseData.ADDDTTM = (DateTime)value;
						//If there is a column change
						InternalOnPropertyChanged("ADDDTTM",  _reviewProblemBaseData.ADDDTTM);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("ADDDTTM");
					else
					
						_reviewProblemBaseData.SetNotNull("ADDDTTM");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "APBLDGPROBKEY":
				if (value is int)
				{
					// Update the value if necessary
					if ((int)value != _reviewProblemBaseData.APBLDGPROBKEY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("APBLDGPROBKEY");
						// You just changed the key, you can no longer be
						// Loaded or Valid
						IsValid = false;
						IsLoaded = false;

						_reviewProblemBaseData.APBLDGPROBKEY = (int)value;
						NotifyParent();
						//If there is a column change
						InternalOnPropertyChanged("APBLDGPROBKEY",  _reviewProblemBaseData.APBLDGPROBKEY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("APBLDGPROBKEY");
					else
					
						_reviewProblemBaseData.SetNotNull("APBLDGPROBKEY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APBLDGREVIEWKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					// Update the value if necessary
					if ((int)value != _reviewProblemBaseData.APBLDGREVIEWKEY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("APBLDGREVIEWKEY");

						_reviewProblemBaseData.APBLDGREVIEWKEY = (int)value;
						//If there is a column change
						InternalOnPropertyChanged("APBLDGREVIEWKEY",  _reviewProblemBaseData.APBLDGREVIEWKEY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("APBLDGREVIEWKEY");
					else
					
						_reviewProblemBaseData.SetNotNull("APBLDGREVIEWKEY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.COMMENTS)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("COMMENTS");

						_reviewProblemBaseData.COMMENTS = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("COMMENTS",  _reviewProblemBaseData.COMMENTS);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("COMMENTS");
					else
					
						_reviewProblemBaseData.SetNotNull("COMMENTS");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.COMMENTS_SEARCH)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("COMMENTS_SEARCH");

						_reviewProblemBaseData.COMMENTS_SEARCH = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("COMMENTS",  _reviewProblemBaseData.COMMENTS);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("COMMENTS_SEARCH");
					else
					
						_reviewProblemBaseData.SetNotNull("COMMENTS_SEARCH");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.MODBY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("MODBY");

						_reviewProblemBaseData.MODBY = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("MODBY",  _reviewProblemBaseData.MODBY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("MODBY");
					else
					
						_reviewProblemBaseData.SetNotNull("MODBY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					// Update the value if necessary
					if ((DateTime)value != _reviewProblemBaseData.MODDTTM)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("MODDTTM");

						_reviewProblemBaseData.MODDTTM = (DateTime)value;
						//If there is a column change
						InternalOnPropertyChanged("MODDTTM",  _reviewProblemBaseData.MODDTTM);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("MODDTTM");
					else
					
						_reviewProblemBaseData.SetNotNull("MODDTTM");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "PROBLEM":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.PROBLEM)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("PROBLEM");

						_reviewProblemBaseData.PROBLEM = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("PROBLEM",  _reviewProblemBaseData.PROBLEM);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("PROBLEM");
					else
					
						_reviewProblemBaseData.SetNotNull("PROBLEM");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RECBY":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.RECBY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RECBY");

						_reviewProblemBaseData.RECBY = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("RECBY",  _reviewProblemBaseData.RECBY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RECBY");
					else
					
						_reviewProblemBaseData.SetNotNull("RECBY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RECDT":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					// Update the value if necessary
					if ((DateTime)value != _reviewProblemBaseData.RECDT)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RECDT");

						_reviewProblemBaseData.RECDT = (DateTime)value;
						//If there is a column change
						InternalOnPropertyChanged("RECDT",  _reviewProblemBaseData.RECDT);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RECDT");
					else
					
						_reviewProblemBaseData.SetNotNull("RECDT");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "RECVER":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.RECVER)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RECVER");

						_reviewProblemBaseData.RECVER = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("RECVER",  _reviewProblemBaseData.RECVER);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RECVER");
					else
					
						_reviewProblemBaseData.SetNotNull("RECVER");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESBY":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.RESBY)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RESBY");

						_reviewProblemBaseData.RESBY = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("RESBY",  _reviewProblemBaseData.RESBY);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RESBY");
					else
					
						_reviewProblemBaseData.SetNotNull("RESBY");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESDT":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					// Update the value if necessary
					if ((DateTime)value != _reviewProblemBaseData.RESDT)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RESDT");

						_reviewProblemBaseData.RESDT = (DateTime)value;
						//If there is a column change
						InternalOnPropertyChanged("RESDT",  _reviewProblemBaseData.RESDT);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RESDT");
					else
					
						_reviewProblemBaseData.SetNotNull("RESDT");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "RESOLVECODE":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.RESOLVECODE)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RESOLVECODE");

						_reviewProblemBaseData.RESOLVECODE = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("RESOLVECODE",  _reviewProblemBaseData.RESOLVECODE);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RESOLVECODE");
					else
					
						_reviewProblemBaseData.SetNotNull("RESOLVECODE");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESVER":
				// Load the data if necessary
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					// Update the value if necessary
					if ((string)value != _reviewProblemBaseData.RESVER)
					{
						// Update the DataObject
						_reviewProblemBaseData.SetDirty("RESVER");

						_reviewProblemBaseData.RESVER = (string)value;
						//If there is a column change
						InternalOnPropertyChanged("RESVER",  _reviewProblemBaseData.RESVER);
					}

					// Update the null flag
					if(Component.IsEmptyValue(value))
						 _reviewProblemBaseData.SetNull("RESVER");
					else
					
						_reviewProblemBaseData.SetNotNull("RESVER");
					
				}
				else
				{
					rReturn = new Result(28011L, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				rReturn = base.SetDataValue(name, value);
				break;
			}

			return rReturn;
		}

		public override void SetDefaultValues()
		{
			_reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			_reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.APBLDGPROBKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			_reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			_reviewProblemBaseData.RESVER = NullDefault.StringDefault;


			base.SetDefaultValues();
		}

		// END SET/GET METHODS		
				private static object m_SchemaTableSync = new object();		// class lock

	}
} 
