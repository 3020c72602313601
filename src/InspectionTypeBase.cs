using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

//NOTE: Changes to this class WILL NOT persist after regeneration.  To make changes permenant use inheritance to extend this class in place of changing it directly

namespace Welririx.CDR.Building
{
    /// <summary>
    /// This class underlies the InspectionType class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeBase : Component, IInspectionTypeBase
    {
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeBaseData : ComponentData<InspectionTypeBaseData>
		{
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APBLDGDEFNKEY;
			public int APBLDGINSPTYPEKEY;
			public int APBLDGPROCESSSTATEKEY;
			public int ASSGNGRPFRMLA;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPT;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int INSPSCHEDCONDFRMLA;
			public string INSPTYPE;
			public string INTERNALONLYFLAG;
			public int MAXINSPFEETYPEKEY;
			public int MAXINSPFRMLA;
			public string MODBY;
			public DateTime MODDTTM;
			public short ORD;

			public InspectionTypeBaseData() : base(21)
			{
			}
			
			/// <summary>
			/// Returns the column index for the given column name
			/// </summary>
			/// <param name="name">Name of the column in question</param>
			/// <returns>The column index for this format's data object (-1 if not found)</returns>
			public override int GetColumnIndex(string name)
			{
				int rtnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": rtnValue = 0; break;
					case "ADDCONDFRMLA": rtnValue = 1; break;
					case "ADDDTTM": rtnValue = 2; break;
					case "APBLDGDEFNKEY": rtnValue = 3; break;
					case "APBLDGINSPTYPEKEY": rtnValue = 4; break;
					case "APBLDGPROCESSSTATEKEY": rtnValue = 5; break;
					case "ASSGNGRPFRMLA": rtnValue = 6; break;
					case "COMMENTS": rtnValue = 7; break;
					case "COMMENTS_SEARCH": rtnValue = 8; break;
					case "DESCRIPT": rtnValue = 9; break;
					case "DPDESC": rtnValue = 10; break;
					case "EFFDATE": rtnValue = 11; break;
					case "EXPDATE": rtnValue = 12; break;
					case "INSPSCHEDCONDFRMLA": rtnValue = 13; break;
					case "INSPTYPE": rtnValue = 14; break;
					case "INTERNALONLYFLAG": rtnValue = 15; break;
					case "MAXINSPFEETYPEKEY": rtnValue = 16; break;
					case "MAXINSPFRMLA": rtnValue = 17; break;
					case "MODBY": rtnValue = 18; break;
					case "MODDTTM": rtnValue = 19; break;
					case "ORD": rtnValue = 20; break;
				}

				return rtnValue;
			}
			
			protected override void Copy(InspectionTypeBaseData from, InspectionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGINSPTYPEKEY = from.APBLDGINSPTYPEKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
				to.INSPTYPE = from.INSPTYPE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
				to.MAXINSPFRMLA = from.MAXINSPFRMLA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORD = from.ORD;
			}
		}

		private InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBaseData();

		/// <summary>
		/// Creates and initializes a new Component
		/// </summary>
        public InspectionTypeBase()
            : base()
		{
            m_sTableName = "BLDGINSPTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info">Data</param>
		/// <param name="context">Context</param>
        public InspectionTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            m_sTableName = "BLDGINSPTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			SetDefaultValues();
		}

		#region Public Properties (including Foreign Keys)
		/// <summary>
		/// Add-on Conditional Formula
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				theResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IEventHandlerBase)result).HandlerKey = _inspectionTypeBaseData.ADDCONDFRMLA;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)result).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
				}

				return (IEventHandler)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey)))
				{
					_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
					_inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}

				_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (changed)
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
			}
		}

		/// <summary>
		/// Application Default Process State
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}

				theResult = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IApplicationProcessStateBase)result).ProcessStateKey = _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase)result).ProcessStateKey;
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY);
				}

				return (IApplicationProcessState)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey)))
				{
					_inspectionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IApplicationProcessStateBase)value).ProcessStateKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState");
					_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
					_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}

				_inspectionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				if (changed)
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY);
			}
		}

		/// <summary>
		/// Application Type
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.APBLDGDEFNKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				}

				theResult = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IApplicationTypeBase)result).ApplicationTypeKey = _inspectionTypeBaseData.APBLDGDEFNKEY;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)result).ApplicationTypeKey;
					InternalOnPropertyChanged("APBLDGDEFNKEY", _inspectionTypeBaseData.APBLDGDEFNKEY);
				}

				return (IApplicationType)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.APBLDGDEFNKEY != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.APBLDGDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)))
				{
					_inspectionTypeBaseData.SetDirty("APBLDGDEFNKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IApplicationTypeBase)value).ApplicationTypeKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_inspectionTypeBaseData.APBLDGDEFNKEY = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (IComponent)value);
					_inspectionTypeBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}

				_inspectionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				if (changed)
					InternalOnPropertyChanged("APBLDGDEFNKEY", _inspectionTypeBaseData.APBLDGDEFNKEY);
			}
		}

		/// <summary>
		/// Assignment Group Conditional
		/// </summary>
		public virtual IEventHandler AssignmentGroupFormula
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("ASSGNGRPFRMLA")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				}

				theResult = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IEventHandlerBase)result).HandlerKey = _inspectionTypeBaseData.ASSGNGRPFRMLA;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)result).HandlerKey;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
				}

				return (IEventHandler)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("ASSGNGRPFRMLA")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.ASSGNGRPFRMLA != ((IEventHandlerBase)value).HandlerKey)))
				{
					_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", (IComponent)value);
					_inspectionTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}

				_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				if (changed)
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
			}
		}

		/// <summary>
		/// Code
		/// </summary>
		public virtual string Code
		{
			get 
			{
				if (CanAutoLoad("INSPTYPE")) LoadByKey();
				return _inspectionTypeBaseData.INSPTYPE;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("INSPTYPE")) LoadByKey();
				if (_inspectionTypeBaseData.INSPTYPE != value)
				{
					_inspectionTypeBaseData.SetDirty("INSPTYPE");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = value;
				}
				if (changed)
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
			}
		}

		/// <summary>
		/// Comments
		/// </summary>
		public virtual string Comments
		{
			get 
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _inspectionTypeBaseData.COMMENTS;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_inspectionTypeBaseData.COMMENTS != value)
				{
					_inspectionTypeBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = value;
				}
				if (changed)
					InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public virtual string Description
		{
			get 
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _inspectionTypeBaseData.DESCRIPT;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				if (_inspectionTypeBaseData.DESCRIPT != value)
				{
					_inspectionTypeBaseData.SetDirty("DESCRIPT");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = value;
				}
				if (changed)
					InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
			}
		}

		/// <summary>
		/// Dynamic PORTAL Description
		/// </summary>
		public virtual string DynamicPORTALDescription
		{
			get 
			{
				if (CanAutoLoad("DPDESC")) LoadByKey();
				return _inspectionTypeBaseData.DPDESC;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("DPDESC")) LoadByKey();
				if (_inspectionTypeBaseData.DPDESC != value)
				{
					_inspectionTypeBaseData.SetDirty("DPDESC");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = value;
				}
				if (changed)
					InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
			}
		}

		/// <summary>
		/// Effective Date
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get 
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _inspectionTypeBaseData.EFFDATE;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				if (_inspectionTypeBaseData.EFFDATE != value)
				{
					_inspectionTypeBaseData.SetDirty("EFFDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = value;
				}
				if (changed)
					InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
			}
		}

		/// <summary>
		/// Expire Date
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get 
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _inspectionTypeBaseData.EXPDATE;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				if (_inspectionTypeBaseData.EXPDATE != value)
				{
					_inspectionTypeBaseData.SetDirty("EXPDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = value;
				}
				if (changed)
					InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
			}
		}

		/// <summary>
		/// Associated Fees
		/// </summary>
		public virtual IFeeInspectionTypeLinkCollection FeeTypes
		{
			get
			{
				Result theResult;
				IComponent result;
				theResult = GetChild("Welririx.CDR.Building.FeeInspectionTypeLinkCollection", "FeeTypes", out result);
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IFeeInspectionTypeLinkCollectionBase)result).InspectionType = _inspectionTypeBaseData.APBLDGINSPTYPEKEY;

				return (IFeeInspectionTypeLinkCollection)result;
			}
		}

		/// <summary>
		/// Filter Groups
		/// </summary>
		public virtual IInspectionTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				Result theResult;
				IComponent result;
				theResult = GetChild("Welririx.CDR.Building.InspectionTypeGroupLinkCollection", "FilterGroupLinks", out result);
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IInspectionTypeGroupLinkCollectionBase)result).InspectionType = _inspectionTypeBaseData.APBLDGINSPTYPEKEY;

				return (IInspectionTypeGroupLinkCollection)result;
			}
		}

		/// <summary>
		/// Inspection Detail Types
		/// </summary>
		public virtual IInspectionDetailTypeCollection InspectionDetailTypes
		{
			get
			{
				Result theResult;
				IComponent result;
				theResult = GetChild("Welririx.CDR.Building.InspectionDetailTypeCollection", "InspectionDetailTypes", out result);
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IInspectionDetailTypeCollectionBase)result).InspectionType = _inspectionTypeBaseData.APBLDGINSPTYPEKEY;

				return (IInspectionDetailTypeCollection)result;
			}
		}

		/// <summary>
		/// Inspection Type Key
		/// </summary>
		public virtual int InspectionTypeKey
		{
			get
			{
				return _inspectionTypeBaseData.APBLDGINSPTYPEKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;
				if (_inspectionTypeBaseData.APBLDGINSPTYPEKEY != value)
				{
					_inspectionTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
					_inspectionTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
					_inspectionTypeBaseData.APBLDGINSPTYPEKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (changed)
					InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionTypeBaseData.APBLDGINSPTYPEKEY);
			}
		}

		/// <summary>
		/// Is Internal Only?
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get 
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
				// Convert Y/N (as stored in database) to bool
				return (_inspectionTypeBaseData.INTERNALONLYFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
				bool changed = false;
				if (_inspectionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}
				if (changed)
					InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
			}
		}

		/// <summary>
		/// Maximum Inspection Fee
		/// </summary>
		public virtual IFeeType MaximumInspectionFee
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("MAXINSPFEETYPEKEY")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				}

				theResult = GetChild("Welririx.CDR.Building.FeeType", "MaximumInspectionFee", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IFeeTypeBase)result).FeeTypeKey = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeTypeBase)result).FeeTypeKey;
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
				}

				return (IFeeType)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("MAXINSPFEETYPEKEY")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey)))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IFeeTypeBase)value).FeeTypeKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.CDR.Building.FeeType", "MaximumInspectionFee");
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.CDR.Building.FeeType", "MaximumInspectionFee", (IComponent)value);
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}

				_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				if (changed)
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
			}
		}

		/// <summary>
		/// Maximum Inspection Formula
		/// </summary>
		public virtual IEventHandler MaximumInspectionFormula
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("MAXINSPFRMLA")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.MAXINSPFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
				}

				theResult = GetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IEventHandlerBase)result).HandlerKey = _inspectionTypeBaseData.MAXINSPFRMLA;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.MAXINSPFRMLA = ((IEventHandlerBase)result).HandlerKey;
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
				}

				return (IEventHandler)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("MAXINSPFRMLA")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.MAXINSPFRMLA != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.MAXINSPFRMLA != ((IEventHandlerBase)value).HandlerKey)))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.Core.EventHandler", "MaximumInspectionFormula");
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", (IComponent)value);
					_inspectionTypeBaseData.MAXINSPFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}

				_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
				if (changed)
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
			}
		}

		/// <summary>
		/// Schedule Conditional Formula
		/// </summary>
		public virtual IEventHandler ScheduleConditionFormula
		{
			get
			{
				Result theResult;
				IComponent result;

				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) LoadByKey();
				result = null;

				if (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				}

				theResult = GetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", ref result, true);
				
				//make sure the child component's foreign key is in sync with our value
				if (theResult[0].Code == ResultCode.INF30SUCCESS)
					((IEventHandlerBase)result).HandlerKey = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
				else if (result != null)
				{
					//child component doesn't match the foreign key, so update the foreign key to match the child
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((IEventHandlerBase)result).HandlerKey;
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
				}

				return (IEventHandler)result;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) LoadByKey();
				// Check Constraints
				if (((value == null) && (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault))
					|| ((value != null) && (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey)))
				{
					_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
					changed = true;
				}

				//make sure the foreign key matches the child we are removing/setting
				if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) //we are clearing out the foreign key
				{
					RemoveChild("Welririx.Core.EventHandler", "ScheduleConditionFormula");
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
				}
				else //setting a new value to the foreign key
				{
					SetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", (IComponent)value);
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}

				_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				if (changed)
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
			}
		}

		/// <summary>
		/// Order
		/// </summary>
		public virtual short SchedulingOrder
		{
			get 
			{
				if (CanAutoLoad("ORD")) LoadByKey();
				return _inspectionTypeBaseData.ORD;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("ORD")) LoadByKey();
				if (_inspectionTypeBaseData.ORD != value)
				{
					_inspectionTypeBaseData.SetDirty("ORD");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("ORD");
					_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("ORD");
					_inspectionTypeBaseData.ORD = value;
				}
				if (changed)
					InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
			}
		}

        /// <summary>
		/// Indicates whether implementing class is available to be used by the code:<para />
		/// ([EffectiveDate] is null or [EffectiveDate] &lt;= today) and ([ExpireDate] is null or [ExpireDate] &gt;= today)
		/// </summary>
        public override bool IsEffective
        {
            get
            {
                return (
                            ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date)) &&
                            ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date))
                    );
            }
        }
		
		/// <summary>
		/// System license required for this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Store for underlying data
		/// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.InternalAccessOnly)]
        public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionTypeBaseData; }
		}		
		#endregion Properties

		#region Protected / Private Methods
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
  			Result childResult = Result.Success;
			theResult = base.CheckAllRequired();

  			if (IsNull("INSPTYPE"))
  			{
  				theResult = theResult.Add(new Result(2949006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Code", "InspectionType" })));
  			}
  			if (IsNull("DESCRIPT"))
  			{
  				theResult = theResult.Add(new Result(2949004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Description", "InspectionType" })));
  			}
			return theResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
  			Result childResult = Result.Success;
			theResult = base.CheckChildrenInDatabase();
			
			if (AddOnConditionFormula != null)
			{
				childResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" })));
					}
					else
					{
						AddOnConditionFormula = AddOnConditionFormula;
					}
				}
			}
			
			if (AddOnProcessState != null)
			{
				childResult = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("APBLDGPROCESSSTATEKEY") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnProcessState" })));
					}
					else
					{
						AddOnProcessState = AddOnProcessState;
					}
				}
			}
			
			if (ApplicationType != null)
			{
				childResult = ((IComponent)ApplicationType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("APBLDGDEFNKEY") && !((IComponent)ApplicationType).IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
					}
					else
					{
						ApplicationType = ApplicationType;
					}
				}
			}
			
			if (AssignmentGroupFormula != null)
			{
				childResult = ((IComponent)AssignmentGroupFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssignmentGroupFormula" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("ASSGNGRPFRMLA") && !((IComponent)AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent)AssignmentGroupFormula).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssignmentGroupFormula" })));
					}
					else
					{
						AssignmentGroupFormula = AssignmentGroupFormula;
					}
				}
			}
			
			if (MaximumInspectionFee != null)
			{
				childResult = ((IComponent)MaximumInspectionFee).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MaximumInspectionFee" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("MAXINSPFEETYPEKEY") && !((IComponent)MaximumInspectionFee).IsEffective && ((IReadOnlyComponent)MaximumInspectionFee).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MaximumInspectionFee" })));
					}
					else
					{
						MaximumInspectionFee = MaximumInspectionFee;
					}
				}
			}
			
			if (MaximumInspectionFormula != null)
			{
				childResult = ((IComponent)MaximumInspectionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MaximumInspectionFormula" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("MAXINSPFRMLA") && !((IComponent)MaximumInspectionFormula).IsEffective && ((IReadOnlyComponent)MaximumInspectionFormula).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MaximumInspectionFormula" })));
					}
					else
					{
						MaximumInspectionFormula = MaximumInspectionFormula;
					}
				}
			}
			
			if (ScheduleConditionFormula != null)
			{
				childResult = ((IComponent)ScheduleConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(2949005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ScheduleConditionFormula" })));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (IsDirty("INSPSCHEDCONDFRMLA") && !((IComponent)ScheduleConditionFormula).IsEffective && ((IReadOnlyComponent)ScheduleConditionFormula).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ScheduleConditionFormula" })));
					}
					else
					{
						ScheduleConditionFormula = ScheduleConditionFormula;
					}
				}
			}
			return theResult;
		}
		
		/// <summary>
		/// Gets the value of a specified column
		/// </summary>
		/// <param name="name">The name of the column being referenced (case does not matter)</param>
		/// <returns>returns the value of the specified column (or null if column doesn't exist)</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.ADDDTTM;
					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGINSPTYPEKEY":
					result = _inspectionTypeBaseData.APBLDGINSPTYPEKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					result = _inspectionTypeBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.EXPDATE;
					break;
				case "INSPSCHEDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				case "INSPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.INSPTYPE;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.INTERNALONLYFLAG;
					break;
				case "MAXINSPFEETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.MODDTTM;
					break;
				case "ORD":
					if (CanAutoLoad(name)) LoadByKey();
					result = _inspectionTypeBaseData.ORD;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_ADDCONDFRMLA1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_ADDCONDFRMLA";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "ADDCONDFRMLA";
				theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				theRelation.ToKey = "HANDLERKEY";
				
				theRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_BLDGINSPTYPE_ADDCONDFRMLA1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_PROCSTATEKEY1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_PROCSTATEKEY";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "APBLDGPROCESSSTATEKEY";
				theRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				theRelation.ToKey = "APBLDGPROCESSSTATEKEY";
				
				theRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_BLDGINSPTYPE_PROCSTATEKEY1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_APBLDGDEFNKEY1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_APBLDGDEFNKEY";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "APBLDGDEFNKEY";
				theRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				theRelation.ToKey = "APBLDGDEFNKEY";
				
				theRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_BLDGINSPTYPE_APBLDGDEFNKEY1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_ASSGNGRPFRMLA1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_ASSGNGRPFRMLA";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "ASSGNGRPFRMLA";
				theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				theRelation.ToKey = "HANDLERKEY";
				
				theRelation.CommonID = "InspectionTypeAssignGroupFormula";
				oFKRelationships.Add("FK_BLDGINSPTYPE_ASSGNGRPFRMLA1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_MAXINSPFEETYPE1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_MAXINSPFEETYPE";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "MAXINSPFEETYPEKEY";
				theRelation.ToProdFamAndTable = "CDR.Building.BLDGFEETYPE";
				theRelation.ToKey = "APBLDGFEETYPEKEY";
				
				theRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_BLDGINSPTYPE_MAXINSPFEETYPE1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_MAXINSPFRMLA1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_MAXINSPFRMLA";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "MAXINSPFRMLA";
				theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				theRelation.ToKey = "HANDLERKEY";
				
				theRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_BLDGINSPTYPE_MAXINSPFRMLA1", theRelation);
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPTYPE_INSCHCNDFRMLA1") )
			{
				CRelation theRelation = new CRelation();
				theRelation.Name = "FK_BLDGINSPTYPE_INSCHCNDFRMLA";
				theRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				theRelation.FromKey = "INSPSCHEDCONDFRMLA";
				theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				theRelation.ToKey = "HANDLERKEY";
				
				theRelation.CommonID = "ScheduleConditionFormula";
				oFKRelationships.Add("FK_BLDGINSPTYPE_INSCHCNDFRMLA1", theRelation);
			}
			return theResult;
		}

		/// <summary>
		/// Returns the AppFoundations SchemaTable object for a CDR component.  This object describes
		/// the database object that this component is mapped to.
		/// </summary>
		/// <param name="oTable">outparam representing the SchemaTable for this component</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGINSPTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "InspectionType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.InspectionType";
						oTable.TableType = TableType.MultiRecord;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
						SchemaColumn p;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						p = new SchemaColumn();
						p.Name = "ADDBY";
						p.CommonID = "AddedBy";
						p.DataType = "V";
						p.ParentObject = oTable;
						p.Length = 30;
						p.UseSearchOrder = 0;
						p.ShowSearchOrder = 0;
						p.DefaultValue = "";
						p.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", p);
						SchemaColumn s;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						s = new SchemaColumn();
						s.Name = "ADDDTTM";
						s.CommonID = "AddedDateTime";
						s.DataType = "T";
						s.ParentObject = oTable;
						s.Length = 0;
						s.UseSearchOrder = 0;
						s.ShowSearchOrder = 0;
						s.DefaultValue = "GETDATE()";
						s.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", s);
						SchemaColumn x;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						x = new SchemaColumn();
						x.Name = "ADDCONDFRMLA";
						x.CommonID = "AddOnConditionFormula";
						x.DataType = "I";
						x.ParentObject = oTable;
						x.Length = 0;
						x.UseSearchOrder = 0;
						x.ShowSearchOrder = 0;
						x.DefaultValue = "1";
						x.HasCheckConstraint = false;
						x.FKey = "Core.EVENTHANDLER";
						x.FKeyAsCommonID = "Core.EventHandler";
						x.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", x);
						SchemaColumn a;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						a = new SchemaColumn();
						a.Name = "APBLDGPROCESSSTATEKEY";
						a.CommonID = "AddOnProcessState";
						a.DataType = "I";
						a.ParentObject = oTable;
						a.Length = 0;
						a.UseSearchOrder = 0;
						a.ShowSearchOrder = 0;
						a.DefaultValue = "1";
						a.HasCheckConstraint = false;
						a.FKey = "CDR.Building.BLDGPROCESSSTATE";
						a.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						a.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", a);
						SchemaColumn b;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						b = new SchemaColumn();
						b.Name = "APBLDGDEFNKEY";
						b.CommonID = "ApplicationType";
						b.DataType = "I";
						b.ParentObject = oTable;
						b.Length = 0;
						b.UseSearchOrder = 0;
						b.ShowSearchOrder = 0;
						b.DefaultValue = "1";
						b.HasCheckConstraint = false;
						b.FKey = "CDR.Building.BLDGAPPLTYPE";
						b.FKeyAsCommonID = "CDR.Building.ApplicationType";
						b.FKeyColName = "APBLDGDEFNKEY";
						b.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APBLDGDEFNKEY", b);
						SchemaColumn c;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						c = new SchemaColumn();
						c.Name = "ASSGNGRPFRMLA";
						c.CommonID = "AssignmentGroupFormula";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Core.EVENTHANDLER";
						c.FKeyAsCommonID = "Core.EventHandler";
						c.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ASSGNGRPFRMLA", c);
						SchemaColumn d;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						d = new SchemaColumn();
						d.Name = "INSPTYPE";
						d.CommonID = "Code";
						d.DataType = "V";
						d.ParentObject = oTable;
						d.Length = 10;
						d.UseSearchOrder = 1;
						d.ShowSearchOrder = 1;
						d.DefaultValue = "";
						d.HasCheckConstraint = false;
						d.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("INSPTYPE", d);
						SchemaColumn e;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						e = new SchemaColumn();
						e.Name = "COMMENTS";
						e.CommonID = "Comments";
						e.DataType = "L";
						e.ParentObject = oTable;
						e.Length = 0;
						e.UseSearchOrder = 0;
						e.ShowSearchOrder = 4;
						e.DefaultValue = "";
						e.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", e);
						SchemaColumn f;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						f = new SchemaColumn();
						f.Name = "COMMENTS_SEARCH";
						f.CommonID = "";
						f.DataType = "V";
						f.ParentObject = oTable;
						f.Length = 2000;
						f.UseSearchOrder = 0;
						f.ShowSearchOrder = 0;
						f.DefaultValue = "";
						f.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", f);
						SchemaColumn g;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						g = new SchemaColumn();
						g.Name = "DESCRIPT";
						g.CommonID = "Description";
						g.DataType = "V";
						g.ParentObject = oTable;
						g.Length = 300;
						g.UseSearchOrder = 0;
						g.ShowSearchOrder = 0;
						g.DefaultValue = "";
						g.HasCheckConstraint = false;
						g.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", g);
						SchemaColumn h;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						h = new SchemaColumn();
						h.Name = "DPDESC";
						h.CommonID = "DynamicPORTALDescription";
						h.DataType = "V";
						h.ParentObject = oTable;
						h.Length = 300;
						h.UseSearchOrder = 0;
						h.ShowSearchOrder = 0;
						h.DefaultValue = "";
						h.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", h);
						SchemaColumn i;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						i = new SchemaColumn();
						i.Name = "EFFDATE";
						i.CommonID = "EffectiveDate";
						i.DataType = "T";
						i.ParentObject = oTable;
						i.Length = 0;
						i.UseSearchOrder = 0;
						i.ShowSearchOrder = 2;
						i.DefaultValue = "";
						i.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", i);
						SchemaColumn j;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						j = new SchemaColumn();
						j.Name = "EXPDATE";
						j.CommonID = "ExpireDate";
						j.DataType = "T";
						j.ParentObject = oTable;
						j.Length = 0;
						j.UseSearchOrder = 0;
						j.ShowSearchOrder = 3;
						j.DefaultValue = "";
						j.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", j);
						SchemaColumn k;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						k = new SchemaColumn();
						k.Name = "APBLDGINSPTYPEKEY";
						k.CommonID = "InspectionTypeKey";
						k.DataType = "I";
						k.ParentObject = oTable;
						k.Length = 0;
						k.UseSearchOrder = 0;
						k.ShowSearchOrder = 0;
						k.DefaultValue = "";
						k.HasCheckConstraint = false;
						k.Key = "PRIMARY";
						k.RefTable = "ZEQ_BLDGINSPTYPE";
						oTable.PrimaryKeyColl.Add("APBLDGINSPTYPEKEY");
						oTable.Columns.Add("APBLDGINSPTYPEKEY", k);
						SchemaColumn l;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						l = new SchemaColumn();
						l.Name = "INTERNALONLYFLAG";
						l.CommonID = "IsInternalOnly";
						l.DataType = "V";
						l.ParentObject = oTable;
						l.Length = 1;
						l.UseSearchOrder = 0;
						l.ShowSearchOrder = 0;
						l.DefaultValue = "";
						l.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", l);
						SchemaColumn m;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						m = new SchemaColumn();
						m.Name = "MODBY";
						m.CommonID = "LastModifiedBy";
						m.DataType = "V";
						m.ParentObject = oTable;
						m.Length = 30;
						m.UseSearchOrder = 0;
						m.ShowSearchOrder = 0;
						m.DefaultValue = "";
						m.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", m);
						SchemaColumn n;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						n = new SchemaColumn();
						n.Name = "MODDTTM";
						n.CommonID = "LastModifiedDateTime";
						n.DataType = "T";
						n.ParentObject = oTable;
						n.Length = 0;
						n.UseSearchOrder = 0;
						n.ShowSearchOrder = 0;
						n.DefaultValue = "";
						n.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", n);
						SchemaColumn o;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						o = new SchemaColumn();
						o.Name = "MAXINSPFEETYPEKEY";
						o.CommonID = "MaximumInspectionFee";
						o.DataType = "I";
						o.ParentObject = oTable;
						o.Length = 0;
						o.UseSearchOrder = 0;
						o.ShowSearchOrder = 0;
						o.DefaultValue = "1";
						o.HasCheckConstraint = false;
						o.FKey = "CDR.Building.BLDGFEETYPE";
						o.FKeyAsCommonID = "CDR.Building.FeeType";
						o.FKeyColName = "APBLDGFEETYPEKEY";
						oTable.Columns.Add("MAXINSPFEETYPEKEY", o);
						SchemaColumn q;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						q = new SchemaColumn();
						q.Name = "MAXINSPFRMLA";
						q.CommonID = "MaximumInspectionFormula";
						q.DataType = "I";
						q.ParentObject = oTable;
						q.Length = 0;
						q.UseSearchOrder = 0;
						q.ShowSearchOrder = 0;
						q.DefaultValue = "1";
						q.HasCheckConstraint = false;
						q.FKey = "Core.EVENTHANDLER";
						q.FKeyAsCommonID = "Core.EventHandler";
						q.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("MAXINSPFRMLA", q);
						SchemaColumn r;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						r = new SchemaColumn();
						r.Name = "INSPSCHEDCONDFRMLA";
						r.CommonID = "ScheduleConditionFormula";
						r.DataType = "I";
						r.ParentObject = oTable;
						r.Length = 0;
						r.UseSearchOrder = 0;
						r.ShowSearchOrder = 0;
						r.DefaultValue = "1";
						r.HasCheckConstraint = false;
						r.FKey = "Core.EVENTHANDLER";
						r.FKeyAsCommonID = "Core.EventHandler";
						r.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("INSPSCHEDCONDFRMLA", r);
						SchemaColumn t;
						// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 
						t = new SchemaColumn();
						t.Name = "ORD";
						t.CommonID = "SchedulingOrder";
						t.DataType = "S";
						t.ParentObject = oTable;
						t.Length = 0;
						t.UseSearchOrder = 0;
						t.ShowSearchOrder = 0;
						t.DefaultValue = "";
						t.HasCheckConstraint = false;
						oTable.Columns.Add("ORD", t);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}

		/// <summary>
		/// Get the tablename for a child collection identified by it's child's foreign key CommonID collection name
		/// </summary>
		/// <param name="sFKCommonID">child's foreign key CommonID (used to find child's collection)</param>
		/// <returns>DB Table name (e.g., Core.ACCOUNT)</returns>
		public static string GetTableNameOfChildCollection(String sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
				return "CDR.Building.FeeInspectionTypeLink";

			if (sFKCommonID.CompareTo("InspectionDetailTypes") == 0)
				return "CDR.Building.InspectionDetailType";

			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
				return "CDR.Building.InspectionTypeGroupLink";

			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
		
		/// <summary>
		/// Sets the value of a specified column
		/// </summary>
		/// <param name="name">The name of the column being referenced (case does not matter)</param>
		/// <param name="value">The value to be applied to the specified column</param>
		/// <returns>A Result object indicating failure upon an invalid value.</returns>
		/// <exception cref="System.InvalidCastException">This row's field's exception may be of type InvalidCastException</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">This row's field's exception may be of type ArgumentOutOfRangeException</exception>
		/// <exception cref="System.ArgumentNullException">This row's field's exception may be of type ArgumentNullException</exception>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.ADDBY)
							{
								_inspectionTypeBaseData.SetDirty("ADDBY");
								_inspectionTypeBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _inspectionTypeBaseData.ADDBY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("ADDBY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "ADDCONDFRMLA":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.ADDCONDFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
								_inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
								InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.ADDDTTM)
							{
								_inspectionTypeBaseData.SetDirty("ADDDTTM");
								_inspectionTypeBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _inspectionTypeBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
					}
					break;
				case "APBLDGDEFNKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.APBLDGDEFNKEY)
							{
								_inspectionTypeBaseData.SetDirty("APBLDGDEFNKEY");
								IsValid = false;
								_inspectionTypeBaseData.APBLDGDEFNKEY = (int)value;
								InternalOnPropertyChanged("APBLDGDEFNKEY", _inspectionTypeBaseData.APBLDGDEFNKEY);
								if (IsEmptyValue(value))
								{
									SetDataValue("APBLDGINSPTYPEKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("APBLDGDEFNKEY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "APBLDGINSPTYPEKEY":
					{
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.APBLDGINSPTYPEKEY)
							{
								_inspectionTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
								IsValid = false;
								IsLoaded = false;
								_inspectionTypeBaseData.APBLDGINSPTYPEKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionTypeBaseData.APBLDGINSPTYPEKEY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY)
							{
								_inspectionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
								_inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
								InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "ASSGNGRPFRMLA":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.ASSGNGRPFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
								_inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
								InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "COMMENTS":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.COMMENTS)
							{
								_inspectionTypeBaseData.SetDirty("COMMENTS");
								_inspectionTypeBaseData.COMMENTS = (string)value;
								InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("COMMENTS");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("COMMENTS");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "COMMENTS_SEARCH":
					{
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.COMMENTS_SEARCH)
							{
								_inspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");
								_inspectionTypeBaseData.COMMENTS_SEARCH = (string)value;
								InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "DESCRIPT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.DESCRIPT)
							{
								_inspectionTypeBaseData.SetDirty("DESCRIPT");
								IsValid = false;
								_inspectionTypeBaseData.DESCRIPT = (string)value;
								InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
								if (IsEmptyValue(value))
								{
									SetDataValue("APBLDGINSPTYPEKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("DESCRIPT");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("DESCRIPT");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "DPDESC":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.DPDESC)
							{
								_inspectionTypeBaseData.SetDirty("DPDESC");
								_inspectionTypeBaseData.DPDESC = (string)value;
								InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("DPDESC");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("DPDESC");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "EFFDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.EFFDATE)
							{
								_inspectionTypeBaseData.SetDirty("EFFDATE");
								_inspectionTypeBaseData.EFFDATE = (DateTime)value;
								InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("EFFDATE");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("EFFDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
					}
					break;
				case "EXPDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.EXPDATE)
							{
								_inspectionTypeBaseData.SetDirty("EXPDATE");
								_inspectionTypeBaseData.EXPDATE = (DateTime)value;
								InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("EXPDATE");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("EXPDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
					}
					break;
				case "INSPSCHEDCONDFRMLA":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
								_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
								InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "INSPTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.INSPTYPE)
							{
								_inspectionTypeBaseData.SetDirty("INSPTYPE");
								IsValid = false;
								_inspectionTypeBaseData.INSPTYPE = (string)value;
								InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
								if (IsEmptyValue(value))
								{
									SetDataValue("APBLDGINSPTYPEKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("INSPTYPE");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("INSPTYPE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "INTERNALONLYFLAG":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.INTERNALONLYFLAG)
							{
								_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
								_inspectionTypeBaseData.INTERNALONLYFLAG = (string)value;
								InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "MAXINSPFEETYPEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
							{
								_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
								_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
								InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "MAXINSPFRMLA":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int)value != _inspectionTypeBaseData.MAXINSPFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
								_inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
								InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
					}
					break;
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string)value != _inspectionTypeBaseData.MODBY)
							{
								_inspectionTypeBaseData.SetDirty("MODBY");
								_inspectionTypeBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _inspectionTypeBaseData.MODBY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("MODBY");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
					}
					break;
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.MODDTTM)
							{
								_inspectionTypeBaseData.SetDirty("MODDTTM");
								_inspectionTypeBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _inspectionTypeBaseData.MODDTTM);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("MODDTTM");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
					}
					break;
				case "ORD":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is short)
						{
							if ((short)value != _inspectionTypeBaseData.ORD)
							{
								_inspectionTypeBaseData.SetDirty("ORD");
								_inspectionTypeBaseData.ORD = (short)value;
								InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
							}
							if (IsEmptyValue(value))
							{
								_inspectionTypeBaseData.SetNull("ORD");
							}
							else
							{
								_inspectionTypeBaseData.SetNotNull("ORD");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
						}
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Sets all default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
            _inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
            _inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
            _inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// SchemaTable object for this component
		/// </summary>
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
    }
}
