using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Auto-generated code. Not intended to be modified.
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ParentChildRelationshipCollectionBase : LinkComponentCollection,IParentChildRelationshipCollectionBase
	{
		private	ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();
		public ParentChildRelationshipCollectionBase() : base()
		{
			m_sTableName = "BLDGPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY","CODE","RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY","APBLDGKEY","BLDGAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY","APBLDGKEY","BLDGAPPL"));
			SetDefaultValues();
		}
		public ParentChildRelationshipCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "BLDGPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY","CODE","RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY","APBLDGKEY","BLDGAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY","APBLDGKEY","BLDGAPPL"));
			SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ParentChildRelationship";
			}
		}

		public virtual string Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{ 
					LoadByKey();
				}    
				return _parentChildRelationshipBaseData.CAPACITY;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{ 
					LoadByKey();
				}  
				bool bCapacityDirty=false;
				if (_parentChildRelationshipBaseData.CAPACITY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					bCapacityDirty=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = value;
				}
				if(bCapacityDirty)
				{
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
			}
		}


		public virtual int ChildApplication
		{
			get
			{
				if (CanAutoLoad("CHILDKEY"))
				{ 
					LoadByKey();
				}    
				return _parentChildRelationshipBaseData.CHILDKEY;
			}
			set
			{
				if (CanAutoLoad("CHILDKEY"))
				{ 
					LoadByKey();
				}  
				bool bChildKeyDirty=false;
				if (_parentChildRelationshipBaseData.CHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					bChildKeyDirty=true;
					IsValid=false;
					if (Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;; 
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = value;
				}
				if(bChildKeyDirty)
				{
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
			}
		}


		public virtual int ParentApplication
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{ 
					LoadByKey();
				}    
				return _parentChildRelationshipBaseData.PARENTKEY;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{ 
					LoadByKey();
				}  
				bool bParentKeyDirty=false;
				if (_parentChildRelationshipBaseData.PARENTKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					bParentKeyDirty=true;
					IsValid=false;
					if (Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;; 
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = value;
				}
				if(bParentKeyDirty)
				{
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
			}
		}


		public virtual int ParentChildRelationshipKey
		{
			get
			{
				return _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY;
			}
			set
			{
				bool bParentDirty = false;
				bool bParentChildRelationshipKeyDirty=false;
				if (_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APBLDGPARENTCHILDKEY");
					bParentChildRelationshipKeyDirty=true;
					IsValid = false;
					IsLoaded = false;
					bParentDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("APBLDGPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APBLDGPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = value;
				}
				if (bParentDirty)
				{
					NotifyParent();
				}
				if(bParentChildRelationshipKeyDirty)
				{
					InternalOnPropertyChanged("APBLDGPARENTCHILDKEY", _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY);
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
		[ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "APBLDGPARENTCHILDKEY":
					oReturnValue = _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}     
					oReturnValue = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}     
					oReturnValue = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}     
					oReturnValue = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APBLDGPARENTCHILDKEY":
					if (value is int)
					{
						if( (int)value != _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY )
						{
							_parentChildRelationshipBaseData.SetDirty("APBLDGPARENTCHILDKEY");
							IsValid = false;
							IsLoaded = false;
							_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPARENTCHILDKEY", _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("APBLDGPARENTCHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("APBLDGPARENTCHILDKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}    
					if (value is string)
					{
						if( (string)value != _parentChildRelationshipBaseData.CAPACITY )
						{
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}
						if(Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CAPACITY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}    
					if (value is int)
					{
						if( (int)value != _parentChildRelationshipBaseData.CHILDKEY )
						{
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
							IsValid = false;
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("APBLDGPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}    
					if (value is int)
					{
						if( (int)value != _parentChildRelationshipBaseData.PARENTKEY )
						{
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
							IsValid = false;
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("APBLDGPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
