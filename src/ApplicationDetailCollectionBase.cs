using System;
#region using Sysetm.Collections
#endregion using Sysetm.Collections
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Example Systems - Permits Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailCollectionBase : ComponentCollection, IApplicationDetailCollectionBase
	{
		private ApplicationDetailBase.ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBase.ApplicationDetailBaseData();

		#region Constructors
		public ApplicationDetailCollectionBase () : base()
		{
			m_sTableName = "BLDGAPPLDETAIL";
			KeyColumns.Add( new DBRef(m_sTableName,"APBLDGAPPLDTLKEY") );
			ParentLinkages.Add( new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL") );
			SetDefaultValues();
		}
		
		public ApplicationDetailCollectionBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGAPPLDETAIL";
			KeyColumns.Add( new DBRef(m_sTableName,"APBLDGAPPLDTLKEY") );
			ParentLinkages.Add( new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL") );
			SetDefaultValues();
		}
		#endregion
        #region public properties
        protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.CDR.Building.ApplicationDetail"; 
			}
		}

		
		public virtual int ApplicationDetailKey
		{
		  get { return _applicationDetailBaseData.APBLDGAPPLDTLKEY; }
		  set
		  {
			bool bParentChanged=false ;
			bool bDirtyChanged=false ;
			if ( _applicationDetailBaseData.APBLDGAPPLDTLKEY !=value )
			{
				_applicationDetailBaseData.SetDirty("APBLDGAPPLDTLKEY");
				bDirtyChanged = true;
				IsValid=false;
				IsLoaded=false;//reload base data after updates and inserts
				bParentChanged=true;
			}
			if (  Component.IsEmptyValue(value) )
			{
				_applicationDetailBaseData.SetNull("APBLDGAPPLDTLKEY");
				_applicationDetailBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault;
			}
			else
			{
				_applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLKEY");
				_applicationDetailBaseData.APBLDGAPPLDTLKEY = value;
			}
			if (bParentChanged)
			{
				NotifyParent();
			}
			if (bDirtyChanged)
			{
				InternalOnPropertyChanged("APBLDGAPPLDTLKEY", _applicationDetailBaseData.APBLDGAPPLDTLKEY);
			}

		  }
		}
		
		public virtual int ApplicationDetailType
		{
		  get 
			{ 
				if (CanAutoLoad("APBLDGAPPLDTLTYPEKEY")){LoadByKey();}
				return _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY;
			}
		  set
		  {
				if (CanAutoLoad("APBLDGAPPLDTLTYPEKEY")){LoadByKey();}
			bool bDirtyChanged=false ;
			if ( _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY !=value )
			{
				_applicationDetailBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
				bDirtyChanged = true;
			}
			if (  Component.IsEmptyValue(value) )
			{
				_applicationDetailBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
				_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
			}
			else
			{
				_applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
				_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = value;
			}
			if (bDirtyChanged)
			{
				InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY);
			}

		  }
		}
		
		public virtual int BuildingApplication
		{
		  get 
			{ 
				if (CanAutoLoad("APBLDGKEY")){LoadByKey();}
				return _applicationDetailBaseData.APBLDGKEY;
			}
		  set
		  {
				if (CanAutoLoad("APBLDGKEY")){LoadByKey();}
			bool bDirtyChanged=false ;
			if ( _applicationDetailBaseData.APBLDGKEY !=value )
			{
				_applicationDetailBaseData.SetDirty("APBLDGKEY");
				bDirtyChanged = true;
			}
			if (  Component.IsEmptyValue(value) )
			{
				_applicationDetailBaseData.SetNull("APBLDGKEY");
				_applicationDetailBaseData.APBLDGKEY = NullDefault.IntDefault;
			}
			else
			{
				_applicationDetailBaseData.SetNotNull("APBLDGKEY");
				_applicationDetailBaseData.APBLDGKEY = value;
			}
			if (bDirtyChanged)
			{
				InternalOnPropertyChanged("APBLDGKEY", _applicationDetailBaseData.APBLDGKEY);
			}

		  }
		}
		
        #endregion

		#region public properties overrides
		public override string SystemLicense 
		{
			get { return "CDR Building Permits"; }
		}
		#endregion

		#region Clinet Server based properties (properties to overide)
		[Welririx.Core.Attributes.ClientVisibility (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.TypeMembers)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _applicationDetailBaseData;
			}
		}
		#endregion
		
        #region public methods

     	public override object GetDataValue(String name )
		{
			object oValue=null;
			switch (name.ToUpper())
			{
				case "APBLDGAPPLDTLKEY":
					oValue=_applicationDetailBaseData.APBLDGAPPLDTLKEY;
				break;
				case "APBLDGAPPLDTLTYPEKEY":
						if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue=_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY;
				break;
				case "APBLDGKEY":
						if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue=_applicationDetailBaseData.APBLDGKEY;
				break;
				default:
					oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}
		
        #endregion

        #region SchemaTable
		#region public static methods
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailBase.GetSchemaTable(out oTable);
		}
		#endregion public static methods
		
        /// <summary>
        /// Method that is responsible for retrieving a schema for this table
        /// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return ApplicationDetailBase.GetSchemaTable(out oTable);
		}
        #endregion


        public override Result SetDataValue(String name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
			{
				case "APBLDGAPPLDTLKEY":
					if (value is Int32)
					{
						if ((int)value != _applicationDetailBaseData.APBLDGAPPLDTLKEY)
						{	
							_applicationDetailBaseData.SetDirty("APBLDGAPPLDTLKEY");
							IsValid=false;
							IsLoaded=false;//reload base data after updates and inserts
						
							_applicationDetailBaseData.APBLDGAPPLDTLKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGAPPLDTLKEY", _applicationDetailBaseData.APBLDGAPPLDTLKEY);
							
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailBaseData.SetNull("APBLDGAPPLDTLKEY");
							
						}
						else
						{

							_applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLKEY");
							
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
				break;
				case "APBLDGAPPLDTLTYPEKEY":
						if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY)
						{	
							_applicationDetailBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
						
							_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = (Int32) value;
							InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY);
							
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
							
						}
						else
						{

							_applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
							
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
				break;
				case "APBLDGKEY":
						if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _applicationDetailBaseData.APBLDGKEY)
						{	
							_applicationDetailBaseData.SetDirty("APBLDGKEY");
						
							_applicationDetailBaseData.APBLDGKEY = (Int32) value;
							InternalOnPropertyChanged("APBLDGKEY", _applicationDetailBaseData.APBLDGKEY);
							
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailBaseData.SetNull("APBLDGKEY");
							
						}
						else
						{

							_applicationDetailBaseData.SetNotNull("APBLDGKEY");
							
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
				break;
				default:
					oResult = base.SetDataValue(name, value);
				break;
			}
            return oResult;
        }

        #region SetDefualtValues
        public override void SetDefaultValues()
		{
			_applicationDetailBaseData.ADDBY = NullDefault.StringDefault;			
			_applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;			
			_applicationDetailBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault;			
			_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;			
			_applicationDetailBaseData.APBLDGKEY = NullDefault.IntDefault;			
			_applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;			
			_applicationDetailBaseData.MODBY = NullDefault.StringDefault;			
			_applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;			

            base.SetDefaultValues();
        }
		#endregion

    }
}
