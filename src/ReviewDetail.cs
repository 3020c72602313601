using Welririx.Core;

namespace Welririx.CDR.Building
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core;
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Class <c>ReviewDetail</c> is the live version of the <c>ReviewDetailBase</c> data class.
	/// Live classes are for adding custom logic on top of the generated classes.
	/// </summary>
	[Serializable]
	public class ReviewDetail : ReviewDetailBase, IReviewDetail
	{
		/// <summary>
		/// Constructs the instance and initalizes with the data passed to it.
		/// </summary>
		/// <param name="info">Data used for construction of the instance.</param>
		/// <param name="context">Serialization context for the instance.</param>
		public ReviewDetail(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ReviewDetail()
		{
		}

		#region IReviewDetail Members
		private const string ReviewDetailLogMoniker = "Welririx.CDR.Building.ReviewDetailLog";
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReviewDetail()
		{
			Result result = Result.Success;
			result = Add();
			return result;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReviewDetail()
		{
			Result result = Result.Success;
			result = Update();
			return result;
		}
		
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1037_3927");

			if (oResult.IsSuccess)
			{
				try
				{
					ArrayList al = new ArrayList();
					AgencyPageExtensionColl aeCollection = null;
					IEnhancedComponent extensionComponent = null;

					if (this.ReviewDetailType.ClassName.Length > 0)
						al.Add(this.ReviewDetailType.ClassName);

					//
					// Attempt to load the extension collection for the page extension class.
					//
					if (al.Count > 0)
					{
						oResult = ServerApplication.GetPageExtensionCollection(al, ref aeCollection);
						if (aeCollection != null && aeCollection.List.Count > 0 && aeCollection[0].ChildMoniker.Length > 0)
						{
							extensionComponent = (IEnhancedComponent)ServerApplication.NewComponent(aeCollection[0].ChildMoniker, null, UserInfo);

							if (extensionComponent != null)
							{
								extensionComponent.ChildProperty = aeCollection[0].ChildProperty;
								extensionComponent.ParentProperty = aeCollection[0].ParentProperty;

								oResult = extensionComponent.LoadForParent(this.ReviewDetailKey);

								if (oResult.IsSuccess && !oResult.IsNoDataFound)
									oResult += (extensionComponent as IComponent).Delete();
							}
						}
					}

					if (oResult.IsSuccess)
					{
						IReviewDetailLogCollection logCollection = (IReviewDetailLogCollection)ServerApplication.NewComponent(
							"Welririx.CDR.Building.ReviewDetailLogCollection", null, UserInfo);

						logCollection.ReviewDetail = this.ReviewDetailKey;

						oResult = logCollection.Load();
						if (oResult.IsSuccess)
						{
							foreach (IReviewDetailLog reviewLog in logCollection)
							{
								if (oResult.IsSuccess)
									oResult += (reviewLog as IComponent).Delete();
							}
						}
					}
					if (oResult.IsSuccess)
						oResult = DeleteInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1037_3927");
					else
						oResult += RollBackTransaction("D_1037_3927");

				}
				catch (Exception e)
				{	
					oResult += RollBackTransaction("D_1037_3927");
					oResult += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		
		public string LogLabel
		{
			get
			{
				return "Log";
			}
			set{}
		}

		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1037_3927");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						IReviewDetailLog log = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, UserInfo);
						log.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
						log.DetailLastModifiedBy = this.UserInfo.UserName;
						log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						oResult += (log as IComponent).Add();
					}

					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1037_3927");
					else
						oResult += RollBackTransaction("A_1037_3927");
				}
				catch (Exception e)
				{	
					oResult += RollBackTransaction("A_1037_3927");
					oResult += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1037_3927");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						IReviewDetailLog log = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, UserInfo);
						log.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
						log.DetailLastModifiedBy = this.UserInfo.UserName;
						log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						oResult += (log as IComponent).Add();
					}

					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1037_3927");
					else
						oResult += RollBackTransaction("U_1037_3927");
				}
				catch (Exception e)
				{	
					oResult += RollBackTransaction("U_1037_3927");
					oResult += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		#endregion
	}

	/// <summary>
	/// Generated component base class. Should not be modified!!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailCollectionBase : ComponentCollection, IReviewDetailCollectionBase
	{
private ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();
		public ReviewDetailCollectionBase()
		{
			m_sTableName = "BLDGREVIEWDETAIL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVDTLKEY"));this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVDTLTYPEKEY", "APBLDGREVDTLTYPEKEY", "BLDGREVIEWDETAILTYPE"));
			
			SetDefaultValues();
		}

		public ReviewDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGREVIEWDETAIL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVDTLKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVDTLTYPEKEY", "APBLDGREVDTLTYPEKEY", "BLDGREVIEWDETAILTYPE"));
			
			SetDefaultValues();
		}

		protected override string ChildMoniker 
        { 
            get { return "Welririx.CDR.Building.ReviewDetail"; } 
        }
		public virtual int Review
		{
			get
			{
				if (CanAutoLoad("APBLDGREVIEWKEY")) 
				{
					LoadByKey();
				}
				return _reviewDetailBaseData.APBLDGREVIEWKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGREVIEWKEY")) 
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (_reviewDetailBaseData.APBLDGREVIEWKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APBLDGREVIEWKEY");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APBLDGREVIEWKEY");
                    _reviewDetailBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APBLDGREVIEWKEY");
					_reviewDetailBaseData.APBLDGREVIEWKEY = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewDetailBaseData.APBLDGREVIEWKEY);
				}
			}
		}
		public virtual int ReviewDetailKey
		{
			get
			{
				return _reviewDetailBaseData.APBLDGREVDTLKEY;
			}
			set
			{
				bool isDirty = false;
				bool isOldDataDirty = false;
				if (_reviewDetailBaseData.APBLDGREVDTLKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APBLDGREVDTLKEY");
					isOldDataDirty = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APBLDGREVDTLKEY");
                    _reviewDetailBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APBLDGREVDTLKEY");
					_reviewDetailBaseData.APBLDGREVDTLKEY = value;
				}
				if (isDirty)
				{
					NotifyParent();
				}
				if (isOldDataDirty)
				{
					InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailBaseData.APBLDGREVDTLKEY);
				}
			}
		}
		public virtual int ReviewDetailType
		{
			get
			{
				if (CanAutoLoad("APBLDGREVDTLTYPEKEY")) 
				{
					LoadByKey();
				}
				return _reviewDetailBaseData.APBLDGREVDTLTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGREVDTLTYPEKEY")) 
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (_reviewDetailBaseData.APBLDGREVDTLTYPEKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APBLDGREVDTLTYPEKEY");
                    _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
					_reviewDetailBaseData.APBLDGREVDTLTYPEKEY = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailBaseData.APBLDGREVDTLTYPEKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hmc)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APBLDGREVDTLKEY": 
				{
					value = _reviewDetailBaseData.APBLDGREVDTLKEY;
					break;
				}
				case "APBLDGREVDTLTYPEKEY": 
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewDetailBaseData.APBLDGREVDTLTYPEKEY;
					break;
				}
				case "APBLDGREVIEWKEY": 
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewDetailBaseData.APBLDGREVIEWKEY;
					break;
				}
				default: 
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewDetailBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewDetailBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APBLDGREVDTLKEY": 
				{
					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APBLDGREVDTLKEY)
						{
							_reviewDetailBaseData.SetDirty("APBLDGREVDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
							_reviewDetailBaseData.APBLDGREVDTLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailBaseData.APBLDGREVDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APBLDGREVDTLKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APBLDGREVDTLKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				}
				case "APBLDGREVDTLTYPEKEY": 
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APBLDGREVDTLTYPEKEY)
						{
							_reviewDetailBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
							_reviewDetailBaseData.APBLDGREVDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailBaseData.APBLDGREVDTLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APBLDGREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				}
				case "APBLDGREVIEWKEY": 
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APBLDGREVIEWKEY)
						{
							_reviewDetailBaseData.SetDirty("APBLDGREVIEWKEY");
							_reviewDetailBaseData.APBLDGREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewDetailBaseData.APBLDGREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APBLDGREVIEWKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APBLDGREVIEWKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), Convert.ToString(value) }));
					}
					break;
				}
				default: 
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_reviewDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APBLDGREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.APBLDGREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.APBLDGREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}

	/// <summary>
	/// Class <c>ReviewDetailCollection</c> is the live version of the <c>ReviewDetailCollectionBase</c> data class.
	/// Live classes are for adding custom logic on top of the generated classes.
	/// </summary>
	[Serializable()]
	public class ReviewDetailCollection : ReviewDetailCollectionBase, IReviewDetailCollection
	{
		/// <summary>
		/// Constructs the instance and initalizes with the data passed to it.
		/// </summary>
		/// <param name="info">Data used for construction of the instance.</param>
		/// <param name="context">Serialization context for the instance.</param>
		public ReviewDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ReviewDetailCollection() {}
	}
}
