namespace Welririx.CDR.Building
{
  using System;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Data.Paging;
  using Welririx.Core.Attributes;

  /// <summary>
  ///The code for the <b>BuildingApplicationCollectionBase</b> class was generated. All changes 
  ///made to this class will be overwritten if it is regenerated. Encapsulation of business logic
  ///and presentation logic should be accomplished by sub-classing this class. Object creation is
  ///best accomplished using an object factory.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Generator Rev 8.4.0.0", "8.4.0.0")]

  public class BuildingApplicationCollectionBase : ComponentCollection, IBuildingApplicationCollectionBase
  { 
    #region Private Members
    ///<summary>
    /// A class defining the physical layout of a table. This is used internally by the underlying data store.
    ///</summary>
    private BuildingApplicationBase.BuildingApplicationBaseData _buildingApplicationBaseData = new BuildingApplicationBase.BuildingApplicationBaseData();
    #endregion

    #region Constructors
    /// <summary>
    /// Constructs a new instance of the BuildingApplicationCollectionBase class.
    /// </summary>
    public BuildingApplicationCollectionBase() : base()
    {
      m_sTableName = "BLDGAPPL";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
      ParentLinkages.Add(new DBParentLinkage(@"CAPACITY", @"CODE", @"RelationCapacity"));
      ParentLinkages.Add(new DBParentLinkage(@"APBLDGBATCHKEY", @"APBLDGBATCHKEY", @"BLDGBATCH"));
        
      //Apply the default values on the data store
      SetDefaultValues();
    }

		/// <summary>
    /// Constructs a new BuildingApplicationCollectionBase object from serialized data.
    /// </summary>
		public BuildingApplicationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
      m_sTableName = "BLDGAPPL";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
      ParentLinkages.Add(new DBParentLinkage(@"CAPACITY", @"CODE", @"RelationCapacity"));
      ParentLinkages.Add(new DBParentLinkage(@"APBLDGBATCHKEY", @"APBLDGBATCHKEY", @"BLDGBATCH"));
			//Apply the default values on the data store
      SetDefaultValues();
		}
    #endregion

    #region Public/Protected Properties
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Building.BuildingApplication";
      }
    }
    /// <summary>
    /// Gets or Sets the Address (ADDRKEY) in the data store.
    /// </summary>
    public virtual int Address
    {
      get 
      {
        if ( CanAutoLoad("ADDRKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.ADDRKEY;
      }
      set
      {
        if ( CanAutoLoad("ADDRKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.ADDRKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("ADDRKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("ADDRKEY");
          _buildingApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("ADDRKEY");
          _buildingApplicationBaseData.ADDRKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("ADDRKEY",_buildingApplicationBaseData.ADDRKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the ApplicationAddedBy (APBY) in the data store.
    /// </summary>
    public virtual string ApplicationAddedBy
    {
      get 
      {
        if ( CanAutoLoad("APBY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.APBY;
      }
      set
      {
        if ( CanAutoLoad("APBY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.APBY != value)
        {
          _buildingApplicationBaseData.SetDirty("APBY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APBY");
          _buildingApplicationBaseData.APBY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APBY");
          _buildingApplicationBaseData.APBY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APBY",_buildingApplicationBaseData.APBY);
       }
    }
    /// <summary>
    /// Gets or Sets the ApplicationType (APBLDGDEFNKEY) in the data store.
    /// </summary>
    public virtual int ApplicationType
    {
      get 
      {
        if ( CanAutoLoad("APBLDGDEFNKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.APBLDGDEFNKEY;
      }
      set
      {
        if ( CanAutoLoad("APBLDGDEFNKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.APBLDGDEFNKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("APBLDGDEFNKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APBLDGDEFNKEY");
          _buildingApplicationBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APBLDGDEFNKEY");
          _buildingApplicationBaseData.APBLDGDEFNKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APBLDGDEFNKEY",_buildingApplicationBaseData.APBLDGDEFNKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the Asset (COMPKEY) in the data store.
    /// </summary>
    public virtual int Asset
    {
      get 
      {
        if ( CanAutoLoad("COMPKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.COMPKEY;
      }
      set
      {
        if ( CanAutoLoad("COMPKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.COMPKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("COMPKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("COMPKEY");
          _buildingApplicationBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("COMPKEY");
          _buildingApplicationBaseData.COMPKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("COMPKEY",_buildingApplicationBaseData.COMPKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the BuildingApplicationKey (APBLDGKEY) in the data store.
    /// </summary>
    public virtual int BuildingApplicationKey
    {
      get 
      {
        return _buildingApplicationBaseData.APBLDGKEY;
      }
      set
      {
        bool bParentDirtyFlagDirty = false;
        bool bDirty = false;
        if (_buildingApplicationBaseData.APBLDGKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("APBLDGKEY");
          bDirty = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bParentDirtyFlagDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APBLDGKEY");
          _buildingApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APBLDGKEY");
          _buildingApplicationBaseData.APBLDGKEY = value;
        }
        	
        // only fire the logical parent's event if the value has changed
        if (bParentDirtyFlagDirty)
          NotifyParent();
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APBLDGKEY",_buildingApplicationBaseData.APBLDGKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the BuildingFloor (BLDGFLOOR) in the data store.
    /// </summary>
    public virtual int BuildingFloor
    {
      get 
      {
        if ( CanAutoLoad("BLDGFLOOR"))
           LoadByKey(); 
        return _buildingApplicationBaseData.BLDGFLOOR;
      }
      set
      {
        if ( CanAutoLoad("BLDGFLOOR"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.BLDGFLOOR != value)
        {
          _buildingApplicationBaseData.SetDirty("BLDGFLOOR");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("BLDGFLOOR");
          _buildingApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("BLDGFLOOR");
          _buildingApplicationBaseData.BLDGFLOOR = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("BLDGFLOOR",_buildingApplicationBaseData.BLDGFLOOR);
       }
    }
    /// <summary>
    /// Gets or Sets the BuildingRoom (BLDGROOM) in the data store.
    /// </summary>
    public virtual int BuildingRoom
    {
      get 
      {
        if ( CanAutoLoad("BLDGROOM"))
           LoadByKey(); 
        return _buildingApplicationBaseData.BLDGROOM;
      }
      set
      {
        if ( CanAutoLoad("BLDGROOM"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.BLDGROOM != value)
        {
          _buildingApplicationBaseData.SetDirty("BLDGROOM");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("BLDGROOM");
          _buildingApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("BLDGROOM");
          _buildingApplicationBaseData.BLDGROOM = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("BLDGROOM",_buildingApplicationBaseData.BLDGROOM);
       }
    }
    /// <summary>
    /// Gets or Sets the Capacity (CAPACITY) in the data store.
    /// </summary>
    public virtual string Capacity
    {
      get 
      {
        if ( CanAutoLoad("CAPACITY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.CAPACITY;
      }
      set
      {
        if ( CanAutoLoad("CAPACITY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.CAPACITY != value)
        {
          _buildingApplicationBaseData.SetDirty("CAPACITY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("CAPACITY");
          _buildingApplicationBaseData.CAPACITY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("CAPACITY");
          _buildingApplicationBaseData.CAPACITY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("CAPACITY",_buildingApplicationBaseData.CAPACITY);
       }
    }
    /// <summary>
    /// Gets or Sets the COOIssuedBy (COOBY) in the data store.
    /// </summary>
    public virtual string COOIssuedBy
    {
      get 
      {
        if ( CanAutoLoad("COOBY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.COOBY;
      }
      set
      {
        if ( CanAutoLoad("COOBY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.COOBY != value)
        {
          _buildingApplicationBaseData.SetDirty("COOBY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("COOBY");
          _buildingApplicationBaseData.COOBY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("COOBY");
          _buildingApplicationBaseData.COOBY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("COOBY",_buildingApplicationBaseData.COOBY);
       }
    }
    /// <summary>
    /// Gets or Sets the FinalizedBy (FINBY) in the data store.
    /// </summary>
    public virtual string FinalizedBy
    {
      get 
      {
        if ( CanAutoLoad("FINBY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.FINBY;
      }
      set
      {
        if ( CanAutoLoad("FINBY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.FINBY != value)
        {
          _buildingApplicationBaseData.SetDirty("FINBY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("FINBY");
          _buildingApplicationBaseData.FINBY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("FINBY");
          _buildingApplicationBaseData.FINBY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("FINBY",_buildingApplicationBaseData.FINBY);
       }
    }
    /// <summary>
    /// Gets or Sets the ModelHomeBatch (APBLDGBATCHKEY) in the data store.
    /// </summary>
    public virtual int ModelHomeBatch
    {
      get 
      {
        if ( CanAutoLoad("APBLDGBATCHKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.APBLDGBATCHKEY;
      }
      set
      {
        if ( CanAutoLoad("APBLDGBATCHKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.APBLDGBATCHKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("APBLDGBATCHKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APBLDGBATCHKEY");
          _buildingApplicationBaseData.APBLDGBATCHKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APBLDGBATCHKEY");
          _buildingApplicationBaseData.APBLDGBATCHKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APBLDGBATCHKEY",_buildingApplicationBaseData.APBLDGBATCHKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the ModelHomeProject (APMODELPROJKEY) in the data store.
    /// </summary>
    public virtual int ModelHomeProject
    {
      get 
      {
        if ( CanAutoLoad("APMODELPROJKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.APMODELPROJKEY;
      }
      set
      {
        if ( CanAutoLoad("APMODELPROJKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.APMODELPROJKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("APMODELPROJKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APMODELPROJKEY");
          _buildingApplicationBaseData.APMODELPROJKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APMODELPROJKEY");
          _buildingApplicationBaseData.APMODELPROJKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APMODELPROJKEY",_buildingApplicationBaseData.APMODELPROJKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the OccupancyType (OCCUPANCYTYPE) in the data store.
    /// </summary>
    public virtual string OccupancyType
    {
      get 
      {
        if ( CanAutoLoad("OCCUPANCYTYPE"))
           LoadByKey(); 
        return _buildingApplicationBaseData.OCCUPANCYTYPE;
      }
      set
      {
        if ( CanAutoLoad("OCCUPANCYTYPE"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.OCCUPANCYTYPE != value)
        {
          _buildingApplicationBaseData.SetDirty("OCCUPANCYTYPE");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("OCCUPANCYTYPE");
          _buildingApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
          _buildingApplicationBaseData.OCCUPANCYTYPE = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("OCCUPANCYTYPE",_buildingApplicationBaseData.OCCUPANCYTYPE);
       }
    }
    /// <summary>
    /// Gets or Sets the Parcel (PRCLKEY) in the data store.
    /// </summary>
    public virtual int Parcel
    {
      get 
      {
        if ( CanAutoLoad("PRCLKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.PRCLKEY;
      }
      set
      {
        if ( CanAutoLoad("PRCLKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.PRCLKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("PRCLKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("PRCLKEY");
          _buildingApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("PRCLKEY");
          _buildingApplicationBaseData.PRCLKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("PRCLKEY",_buildingApplicationBaseData.PRCLKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the PermitIssuedBy (ISSBY) in the data store.
    /// </summary>
    public virtual string PermitIssuedBy
    {
      get 
      {
        if ( CanAutoLoad("ISSBY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.ISSBY;
      }
      set
      {
        if ( CanAutoLoad("ISSBY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.ISSBY != value)
        {
          _buildingApplicationBaseData.SetDirty("ISSBY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("ISSBY");
          _buildingApplicationBaseData.ISSBY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("ISSBY");
          _buildingApplicationBaseData.ISSBY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("ISSBY",_buildingApplicationBaseData.ISSBY);
       }
    }
    /// <summary>
    /// Gets or Sets the Priority (PRI) in the data store.
    /// </summary>
    public virtual string Priority
    {
      get 
      {
        if ( CanAutoLoad("PRI"))
           LoadByKey(); 
        return _buildingApplicationBaseData.PRI;
      }
      set
      {
        if ( CanAutoLoad("PRI"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.PRI != value)
        {
          _buildingApplicationBaseData.SetDirty("PRI");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("PRI");
          _buildingApplicationBaseData.PRI = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("PRI");
          _buildingApplicationBaseData.PRI = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("PRI",_buildingApplicationBaseData.PRI);
       }
    }
    /// <summary>
    /// Gets or Sets the ProcessState (APBLDGPROCESSSTATEKEY) in the data store.
    /// </summary>
    public virtual int ProcessState
    {
      get 
      {
        if ( CanAutoLoad("APBLDGPROCESSSTATEKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY;
      }
      set
      {
        if ( CanAutoLoad("APBLDGPROCESSSTATEKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("APBLDGPROCESSSTATEKEY");
          _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
          _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY",_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the Property (PROPKEY) in the data store.
    /// </summary>
    public virtual int Property
    {
      get 
      {
        if ( CanAutoLoad("PROPKEY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.PROPKEY;
      }
      set
      {
        if ( CanAutoLoad("PROPKEY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.PROPKEY != value)
        {
          _buildingApplicationBaseData.SetDirty("PROPKEY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("PROPKEY");
          _buildingApplicationBaseData.PROPKEY = NullDefault.IntDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("PROPKEY");
          _buildingApplicationBaseData.PROPKEY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("PROPKEY",_buildingApplicationBaseData.PROPKEY);
       }
    }
    /// <summary>
    /// Gets or Sets the TemporaryCOOIssuedBy (TMPCOOBY) in the data store.
    /// </summary>
    public virtual string TemporaryCOOIssuedBy
    {
      get 
      {
        if ( CanAutoLoad("TMPCOOBY"))
           LoadByKey(); 
        return _buildingApplicationBaseData.TMPCOOBY;
      }
      set
      {
        if ( CanAutoLoad("TMPCOOBY"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.TMPCOOBY != value)
        {
          _buildingApplicationBaseData.SetDirty("TMPCOOBY");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("TMPCOOBY");
          _buildingApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("TMPCOOBY");
          _buildingApplicationBaseData.TMPCOOBY = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("TMPCOOBY",_buildingApplicationBaseData.TMPCOOBY);
       }
    }
    /// <summary>
    /// Gets or Sets the WorkType (WORKTYPE) in the data store.
    /// </summary>
    public virtual string WorkType
    {
      get 
      {
        if ( CanAutoLoad("WORKTYPE"))
           LoadByKey(); 
        return _buildingApplicationBaseData.WORKTYPE;
      }
      set
      {
        if ( CanAutoLoad("WORKTYPE"))
           LoadByKey(); 
        bool bDirty = false;
        if (_buildingApplicationBaseData.WORKTYPE != value)
        {
          _buildingApplicationBaseData.SetDirty("WORKTYPE");
          bDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _buildingApplicationBaseData.SetNull("WORKTYPE");
          _buildingApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
        }
        else
        {
          _buildingApplicationBaseData.SetNotNull("WORKTYPE");
          _buildingApplicationBaseData.WORKTYPE = value;
        }
        	
        // only fire the event if the value has changed
        if (bDirty)
          base.InternalOnPropertyChanged("WORKTYPE",_buildingApplicationBaseData.WORKTYPE);
       }
    }
    /// <summary>
    /// Gets the license moniker that this component was generated under.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Building Permits";
      }
    }
    /// <summary>
    /// Gets an IComponentData object containing the data of this component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Anonymous)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _buildingApplicationBaseData;
      }
    }
    #endregion

    #region Public/Protected Methods
		/// <summary>
		/// Returns the value of the requested property
    /// </summary>
		/// <param name="name">the name of the property</param>
    public override object GetDataValue(string name)
    {
      object ret = null;;
      switch (name.ToUpper())
      {
        case "ADDRKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.ADDRKEY;
          break;
        case "APBLDGBATCHKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.APBLDGBATCHKEY;
          break;
        case "APBLDGDEFNKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.APBLDGDEFNKEY;
          break;
        case "APBLDGKEY":
          ret = _buildingApplicationBaseData.APBLDGKEY;
          break;
        case "APBLDGPROCESSSTATEKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY;
          break;
        case "APBY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.APBY;
          break;
        case "APMODELPROJKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.APMODELPROJKEY;
          break;
        case "BLDGFLOOR":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.BLDGFLOOR;
          break;
        case "BLDGROOM":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.BLDGROOM;
          break;
        case "CAPACITY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.CAPACITY;
          break;
        case "COMPKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.COMPKEY;
          break;
        case "COOBY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.COOBY;
          break;
        case "FINBY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.FINBY;
          break;
        case "ISSBY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.ISSBY;
          break;
        case "OCCUPANCYTYPE":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.OCCUPANCYTYPE;
          break;
        case "PRCLKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.PRCLKEY;
          break;
        case "PRI":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.PRI;
          break;
        case "PROPKEY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.PROPKEY;
          break;
        case "TMPCOOBY":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.TMPCOOBY;
          break;
        case "WORKTYPE":
            if ( CanAutoLoad(name))
              LoadByKey();
          ret = _buildingApplicationBaseData.WORKTYPE;
          break;
        default:
          ret = base.GetDataValue(name);
          break;
      }
      return ret;
    }
    /// <summary>
		/// Gets the schema table associated with this component.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return BuildingApplicationBase.GetSchemaTable(out oTable);
    } 
    /// <summary>
		/// Gets the schema table associated with this component.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return BuildingApplicationBase.GetSchemaTable(out oTable);
    } 
		/// <summary>
		/// Sets the data value of the object's property.
		/// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result ret = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDRKEY":
          if ( CanAutoLoad("ADDRKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.ADDRKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("ADDRKEY");
              _buildingApplicationBaseData.ADDRKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("ADDRKEY",_buildingApplicationBaseData.ADDRKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("ADDRKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("ADDRKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "APBLDGBATCHKEY":
          if ( CanAutoLoad("APBLDGBATCHKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.APBLDGBATCHKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("APBLDGBATCHKEY");
              _buildingApplicationBaseData.APBLDGBATCHKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("APBLDGBATCHKEY",_buildingApplicationBaseData.APBLDGBATCHKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APBLDGBATCHKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("APBLDGBATCHKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "APBLDGDEFNKEY":
          if ( CanAutoLoad("APBLDGDEFNKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.APBLDGDEFNKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("APBLDGDEFNKEY");
              _buildingApplicationBaseData.APBLDGDEFNKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("APBLDGDEFNKEY",_buildingApplicationBaseData.APBLDGDEFNKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APBLDGDEFNKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("APBLDGDEFNKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "APBLDGKEY":
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.APBLDGKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("APBLDGKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _buildingApplicationBaseData.APBLDGKEY = (Int32) value;
              // only fire the event if the value has changed
              NotifyParent();
              base.InternalOnPropertyChanged("APBLDGKEY",_buildingApplicationBaseData.APBLDGKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APBLDGKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("APBLDGKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "APBLDGPROCESSSTATEKEY":
          if ( CanAutoLoad("APBLDGPROCESSSTATEKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
              _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY",_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APBLDGPROCESSSTATEKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "APBY":
          if ( CanAutoLoad("APBY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.APBY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("APBY");
              _buildingApplicationBaseData.APBY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("APBY",_buildingApplicationBaseData.APBY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APBY");
            else
            	_buildingApplicationBaseData.SetNotNull("APBY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "APMODELPROJKEY":
          if ( CanAutoLoad("APMODELPROJKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.APMODELPROJKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("APMODELPROJKEY");
              _buildingApplicationBaseData.APMODELPROJKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("APMODELPROJKEY",_buildingApplicationBaseData.APMODELPROJKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("APMODELPROJKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("APMODELPROJKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "BLDGFLOOR":
          if ( CanAutoLoad("BLDGFLOOR"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.BLDGFLOOR != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("BLDGFLOOR");
              _buildingApplicationBaseData.BLDGFLOOR = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("BLDGFLOOR",_buildingApplicationBaseData.BLDGFLOOR);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("BLDGFLOOR");
            else
            	_buildingApplicationBaseData.SetNotNull("BLDGFLOOR");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "BLDGROOM":
          if ( CanAutoLoad("BLDGROOM"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.BLDGROOM != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("BLDGROOM");
              _buildingApplicationBaseData.BLDGROOM = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("BLDGROOM",_buildingApplicationBaseData.BLDGROOM);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("BLDGROOM");
            else
            	_buildingApplicationBaseData.SetNotNull("BLDGROOM");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "CAPACITY":
          if ( CanAutoLoad("CAPACITY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.CAPACITY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("CAPACITY");
              _buildingApplicationBaseData.CAPACITY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("CAPACITY",_buildingApplicationBaseData.CAPACITY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("CAPACITY");
            else
            	_buildingApplicationBaseData.SetNotNull("CAPACITY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "COMPKEY":
          if ( CanAutoLoad("COMPKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.COMPKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("COMPKEY");
              _buildingApplicationBaseData.COMPKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("COMPKEY",_buildingApplicationBaseData.COMPKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("COMPKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("COMPKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "COOBY":
          if ( CanAutoLoad("COOBY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.COOBY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("COOBY");
              _buildingApplicationBaseData.COOBY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("COOBY",_buildingApplicationBaseData.COOBY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("COOBY");
            else
            	_buildingApplicationBaseData.SetNotNull("COOBY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "FINBY":
          if ( CanAutoLoad("FINBY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.FINBY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("FINBY");
              _buildingApplicationBaseData.FINBY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("FINBY",_buildingApplicationBaseData.FINBY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("FINBY");
            else
            	_buildingApplicationBaseData.SetNotNull("FINBY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "ISSBY":
          if ( CanAutoLoad("ISSBY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.ISSBY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("ISSBY");
              _buildingApplicationBaseData.ISSBY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("ISSBY",_buildingApplicationBaseData.ISSBY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("ISSBY");
            else
            	_buildingApplicationBaseData.SetNotNull("ISSBY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "OCCUPANCYTYPE":
          if ( CanAutoLoad("OCCUPANCYTYPE"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.OCCUPANCYTYPE != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("OCCUPANCYTYPE");
              _buildingApplicationBaseData.OCCUPANCYTYPE = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("OCCUPANCYTYPE",_buildingApplicationBaseData.OCCUPANCYTYPE);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("OCCUPANCYTYPE");
            else
            	_buildingApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "PRCLKEY":
          if ( CanAutoLoad("PRCLKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.PRCLKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("PRCLKEY");
              _buildingApplicationBaseData.PRCLKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("PRCLKEY",_buildingApplicationBaseData.PRCLKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("PRCLKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("PRCLKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "PRI":
          if ( CanAutoLoad("PRI"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.PRI != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("PRI");
              _buildingApplicationBaseData.PRI = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("PRI",_buildingApplicationBaseData.PRI);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("PRI");
            else
            	_buildingApplicationBaseData.SetNotNull("PRI");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "PROPKEY":
          if ( CanAutoLoad("PROPKEY"))
            LoadByKey();
          if (value is Int32)
          {
            if (_buildingApplicationBaseData.PROPKEY != (Int32)value)
            {
              _buildingApplicationBaseData.SetDirty("PROPKEY");
              _buildingApplicationBaseData.PROPKEY = (Int32) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("PROPKEY",_buildingApplicationBaseData.PROPKEY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("PROPKEY");
            else
            	_buildingApplicationBaseData.SetNotNull("PROPKEY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "TMPCOOBY":
          if ( CanAutoLoad("TMPCOOBY"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.TMPCOOBY != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("TMPCOOBY");
              _buildingApplicationBaseData.TMPCOOBY = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("TMPCOOBY",_buildingApplicationBaseData.TMPCOOBY);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("TMPCOOBY");
            else
            	_buildingApplicationBaseData.SetNotNull("TMPCOOBY");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "WORKTYPE":
          if ( CanAutoLoad("WORKTYPE"))
            LoadByKey();
          if (value is System.String)
          {
            if (_buildingApplicationBaseData.WORKTYPE != (System.String)value)
            {
              _buildingApplicationBaseData.SetDirty("WORKTYPE");
              _buildingApplicationBaseData.WORKTYPE = (System.String) value;
              // only fire the event if the value has changed
              base.InternalOnPropertyChanged("WORKTYPE",_buildingApplicationBaseData.WORKTYPE);
            }
            if (Component.IsEmptyValue(value))
            	_buildingApplicationBaseData.SetNull("WORKTYPE");
            else
            	_buildingApplicationBaseData.SetNotNull("WORKTYPE");
          }
          else
            ret = new Result(28011, ResultSeverity.ErrorNoRetry, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        default:
          ret = base.SetDataValue(name, value);
          break;
      }
      return ret;

    }
		/// <summary>
		/// Sets the default values on the underlying data store.
    /// </summary>
    public override void SetDefaultValues()
    {
      _buildingApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
      _buildingApplicationBaseData.ADDBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APBLDGBATCHKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.APKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APMODELPROJKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.APNAME = NullDefault.StringDefault;
      _buildingApplicationBaseData.APNO = NullDefault.StringDefault;
      _buildingApplicationBaseData.BLDGAPPLSTATUS = NullDefault.StringDefault;
      _buildingApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
      _buildingApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
      _buildingApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
      _buildingApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
      _buildingApplicationBaseData.CAPACITY = NullDefault.StringDefault;
      _buildingApplicationBaseData.COMMENTS = NullDefault.StringDefault;
      _buildingApplicationBaseData.COMPKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.COOBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
      _buildingApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.FINBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.ISSBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.ISSDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.LINEARFROMFT = 0d;
      _buildingApplicationBaseData.LINEARFROMM = 0d;
      _buildingApplicationBaseData.LINEARTOFT = 0d;
      _buildingApplicationBaseData.LINEARTOM = 0d;
      _buildingApplicationBaseData.LOC = NullDefault.StringDefault;
      _buildingApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.MODBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
      _buildingApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
      _buildingApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
      _buildingApplicationBaseData.PLANREV = @"N";
      _buildingApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.PRI = NullDefault.StringDefault;
      _buildingApplicationBaseData.PROPERTYCONVEYANCE = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPERTYCRANEDERRICK = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPERTYEQUIPMENT = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPERTYFACADE = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPERTYMATERIAL = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPERTYVESSEL = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
      _buildingApplicationBaseData.STAT = @"O";
      _buildingApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
      _buildingApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
      _buildingApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
      _buildingApplicationBaseData.XCOORDINATE = 0d;
      _buildingApplicationBaseData.YCOORDINATE = 0d;
      _buildingApplicationBaseData.ZCOORDINATE = 0d;

    	
      base.SetDefaultValues();					
    }
    #endregion
  }   
}
