namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.CDR;

	#region C# Documentation
	/// <summary>
	/// Summary description for Welririx.CDR.Building.FilterGroupBase.
	/// </summary>
	/// <remarks>
	/// 	<para>This Overview provides a brief description of Welririx.CDR.Building.FilterGroupBase.</para>
	/// 	<para>
	/// This FilterGroupBase component stores the filter group data. It represents the BLDGFILTERGRP table in the database.
	///  A filter group allows users to create their own selection criteria to filter their codes. 
	/// A filter group consists of a list of work groups and a list of codes. It can include codes from multiple work groups. 
	/// In joint project, use filter group and work group to categorize project specific or permit type specific codes for an agency or a subset of an agency.
	/// A filter group may contain one or more WorkGroup which may indicate what codes are to be displayed..
	/// Additionally, it may have a list of code items which are included by UI regardless of work group.
	/// 
	/// </para>
	/// <para>
	/// Assumptions: 
	/// This component inherits from the Component class as a base class.
	/// </para>
	///    <para>Functionality:
	/// Creates the FilterGroupBase. This component is the base class to be used in <b>Filter Group Tables Group</b>.
	///  A <b>FilterGroup</b> group represents a collecion of sections, which in turn represents   a collection of questions.<br/>
	/// In both classical and non-revison projects, related child tables has parent-child relationship
	/// In the new joint revision project, there codes has foreign key 
	///  such as <b>OBJECTKEY</b> to overcome problem as Component does not assume parent-child relationship to properly cascade
	///  update and delete <para/>
	/// For both classical and new revision projects, work group (CDR_Building.WORKTYPEGROUPLNK)
	///  is parent part to establish cascading delete. <para/>
	///  CDR_Building.WORKTYPEGROUPLNK --&gt; CDR_Building.WORKTYPEGROUP --&gt;WORKTYPEGROUPLNK<para/>
	/// CDR_Building.APPLWORKTYPEGROUPLNK --&gt; CDR_Building.APPLWORKTYPEGROUP --&gt;APPLWORKTYPEGROUPLNK and since CDR_Building.APPLWORKTYPEGROUPLNK also inherits 
	///  CDR_Building.WORKTYPEGROUPLNK<para/>
	/// and so forth that the group types tables inherit the WORKTYPEGROUPLNK table
	/// <list type="table">
	///     <listheader><term>Inspection Group</term></listheader>
	///     <description>\ \</description><description>\ \</description><description>\ \</description><description>\ \</description></list>
	/// <list type="table">
	///     <item>
	///         <description>InspectionTypeLinks</description><description>BLDGINSPTYPEGRPLNK</description><description>Welririx.CDR.Building.InspectionTypeGroupLinkCollection</description><description>Collection of Groups banned or allowed for the Inspection Type.</description></item>
	///     <item>
	///         <description>InspectionResultLinks</description><description>BLDGINSPRESGRPLNK</description><description>Welririx.CDR.Building.InspectionResultGroupLinkCollection</description><description>Collection of inspection result that are restricted to the various results that are defined
	///              for the inspection groups.</description></item>
	///     <item>
	///         <description>InspectionLocationsLinks</description><description>BLDGINSPLOCGRPLNK</description><description>Welririx.CDR.Building.InspectionLocationGroupLinkCollection</description><description>Collection of inspection locations that are restricted to the various results that are defined
	///              for the inspection groups.</description></item>
	///     <list type="table">
	///         <listheader><term>Review Group</term></listheader>
	///         <description>\ \</description><description>\ \</description><description>\ \</description><description>\ \</description></list>
	/// </list>
	/// <list type="table">
	///     <item>
	///         <description>ReviewTypeLinks</description><description>BLDGREVTYPEGRPLNK</description><description>Welririx.CDR.Building.ReviewTypeGroupLinkCollection</description><description>Collection of Review Type for specific ReviewGroup.</description></item>
	///     <item>
	///         <description>ReviewResultLinks</description><description>BLDGREVRESGRPLNK</description><description>Welririx.CDR.Building.ReviewResultGroupLinkCollection</description><description>Collection of Review Result that are restricted to the various results for the review groups.</description></item>
	///     <list type="table">
	///         <listheader><term>Work Group</term></listheader>
	///         <description>\ \</description><description>\ \</description><description>\ \</description><description>\ \</description></list>
	/// </list>
	/// <list type="table">
	///     <item>
	///         <description>WorkTypeLinks</description><description>BLDGWORKTYPEGRPLNK</description><description>Welririx.CDR.Building.WorkTypeGroupLinkCollection</description><description>Collection of Groups banned or allowed for the Work Type.</description></item>
	///     <list type="table">
	///         <listheader><term>Work Occupancy Group Type Link</term></listheader>
	///         <description>\ \</description><description>\ \</description><description>\ \</description><description>\ \</description></list>
	/// </list>
	/// <list type="table">
	///     <item>
	///         <description>WorkOccRelationships</description><description>BLDGWORKOCCGRPLNK</description><description>Welririx.CDR.Building.ApplWorkGroupLinkCollection</description><description>Collection of Application Work Groups for the Work Occupancy Work Group.
	///              When the Work Occupancy Work Group determines the codes allowed at Application, these
	///              Groups indicates those that available when viewing the Work Occupancy.</description></item>
	///     <list type="table">
	///         <listheader><term>Application Type Group Link</term></listheader>
	///         <description>\ \</description><description>\ \</description><description>\ \</description><description>\ \</description></list>
	/// </list>
	/// <list type="table">
	///     <item>
	///         <description>ApplicationTypeLinks</description><description>BLDGAPPTYPEGRPLNK</description><description>Welririx.CDR.Building.ApplTypeGroupLinkCollection</description><description>Collection of Groups banned or allowed for the Work Type.</description></item>
	///     <list type="table">
	///         <listheader><term>ApplicationWork Group Link</term></listheader>
	/// </list>
	/// <list type="table">
	///     <item>
	///         <description>ApplWorkRelationships</description><description>BLDGAPPLWORKGRPLNK</description><description>Welririx.CDR.Building.ApplWorkGroupLinkCollection</description><description>Collection of Work Occupancy Work Groups for the Application Work Group.</description></item>
	/// </list>
	///   </para>
	/// </remarks>
	#endregion C# Documentation
    #region Class Definition
	[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public  abstract class FilterGroupBase : Component, IFilterGroupBase
	{
		#region IComponent-like members
		/// <summary>
		/// A collection of all basic types of all fields, including NULL state, in the component.
		/// </summary>

		#region C# Documentation
		/// <summary>
		/// A collection of all basic types of all fields, including NULL state, in the component.
		/// </summary>
		#endregion C# Documentation
		[Serializable()]
		[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
		public class FilterGroupBaseData : ComponentData<FilterGroupBaseData> {
			#region Constructor summary

			#region C# Documentation
			/// <summary>
			/// Constructor
			/// </summary>
			/// <remarks></remarks>
			#endregion C# Documentation
			public FilterGroupBaseData() : base(8){
			}
			#endregion Constructor summary
			#region public class FilterGroupBaseData fields

			#region C# Documentation
			/// <summary>
			/// Get/Set value of ADDBY.<para/>
			/// Audit information for record add
			/// </summary>
			/// <value>The value will be a <see cref='System.String'/> type.<para/>
			#endregion C# Documentation
			public System.String ADDBY;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of ADDDTTM.<para/>
			/// Audit information for record add
			/// </summary>
			/// <value>The value will be a <see cref='System.DateTime'/> type.<para/>
			#endregion C# Documentation
			public System.DateTime ADDDTTM;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of BLDGFILTERGRPKEY.<para/>
			/// Primary key
			/// </summary>
			/// <value>The value will be a <see cref='System.Int32'/> type.<para/>
			#endregion C# Documentation
			public System.Int32 BLDGFILTERGRPKEY;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of GRPTYPE.<para/>
			/// This column represents the type of code. For example, WorkType is 0, etc. Valid constraint for the column is between 0 and 17. If the check constraint is viloated, sql server will throw ADO.NET error (System.Data.SqlClient.SqlException), and Welririx BE will try to catch issue of constraint violation and navigate the UI to the specifically invalide field.
			/// </summary>
			/// <value>The value will be a <see cref='System.Int32'/> type.<para/>
			#endregion C# Documentation
			public System.Int32 GRPTYPE;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of MODBY.<para/>
			/// Audit information for record update.
			/// </summary>
			/// <value>The value will be a <see cref='System.String'/> type.<para/>
			#endregion C# Documentation
			public System.String MODBY;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of MODDTTM.<para/>
			/// Audit information for record update.
			/// </summary>
			/// <value>The value will be a <see cref='System.DateTime'/> type.<para/>
			#endregion C# Documentation
			public System.DateTime MODDTTM;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of NAME.<para/>
			/// This is the identifying description of the filter group.
			/// </summary>
			/// <value>The value will be a <see cref='System.String'/> type.<para/>
			#endregion C# Documentation
			public System.String NAME;
			#region C# Documentation
			/// <summary>
			/// Get/Set value of SHOWALLCODE.<para/>
			/// Show all codes regardless of work group.
			/// </summary>
			/// <value>The value will be a <see cref='System.String'/> type.<para/>
			#endregion C# Documentation
			public System.String SHOWALLCODE;
			#endregion public class FilterGroupBaseData fields
			#region public class FilterGroupBaseData method summary

			#region C# Documentation
			/// <summary>
			/// Gets the index of the column for the fieldname
			/// </summary>
			/// <param name="name">Name of Field.</param>
			/// <returns>The ordinal of the column in its row.</returns>
			#endregion C# Documentation
			public override int GetColumnIndex(string name) {
				int returnValue = -1;

				switch(name.ToUpper()) {
				case "ADDBY": returnValue = 0; break;
				case "ADDDTTM": returnValue = 1; break;
				case "BLDGFILTERGRPKEY": returnValue = 2; break;
				case "GRPTYPE": returnValue = 3; break;
				case "MODBY": returnValue = 4; break;
				case "MODDTTM": returnValue = 5; break;
				case "NAME": returnValue = 6; break;
				case "SHOWALLCODE": returnValue = 7; break;

				}
				return returnValue;
			}

			#region C# Documentation
			/// <summary>
			/// Copies the data from one FilterGroupBaseData to another.
			/// </summary>
			/// <param name="from">Source of Data.</param>
			/// <param name="to">Target of Data.</param>
			/// <returns></returns>
			#endregion C# Documentation
			protected override void Copy(FilterGroupBase.FilterGroupBaseData from, FilterGroupBase.FilterGroupBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BLDGFILTERGRPKEY = from.BLDGFILTERGRPKEY;
				to.GRPTYPE = from.GRPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.SHOWALLCODE = from.SHOWALLCODE;

			}
			#endregion public class FilterGroupBaseData method summary


		}

		#endregion IComponent-like methods

		#region private class FilterGroupBase constant field

		#region private class FilterGroupBase field
		 /**<summary>
		 * String buffer cached by the following:
		 * 	public static void GetSchemaTable(out SchemaTable oTable).
		 * </summary>
		 * <remarks></remarks>
		**/ 
		protected static SchemaTable m_SchemaTable;	// cached copy of the schema table

		/// <summary>
		/// Lock object guarding the creation of the cached schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		#endregion  private class FilterGroupBase field

		#region protected class FilterGroupBase object field
		/// <summary>
		/// All the underlying data store
		/// </summary> 
		private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();
		#endregion  protected class FilterGroupBase object field

		#endregion protected class FilterGroupBase constant field

		#region FilterGroup constructor and destructor summary

		#region C# Documentation
		/// <summary>
		/// Constructor. Creates the FilterGroupBase.
		/// </summary>
		/// <remarks>
		/// <para>This component must be accessed by the properties provided by its container to get, add, modify, and delete records from the database.</para>
		/// </remarks>
		/// <seealso cref="FilterGroupBaseCollection"/>
		#endregion C# Documentation
		public FilterGroupBase()
		{
			#region C# Documentation
			/// <summary>
			/// The Name of the table, that the component extends.
			/// </summary>
			#endregion C# Documentation
			m_sTableName = "BLDGFILTERGRP";

			KeyColumns.Add(new DBRef(m_sTableName,"BLDGFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));

			SetDefaultValues();	// Call virtual methods to initialize column default values 
		}

		#region C# Documentation
		/// <summary>
		/// Constructor. Used for FilterGroupBase serialization.
		/// </summary>
		/// <param name="info">The serializationinfo object, which contains the serialization information.</param>
		/// <param name="context">The StreamingContext object, which is used to determine the 
		/// serialization context.</param>
		/// <remarks>You shouldn't use this constructor directly. It is used as part of the serialization process.</remarks>
		/// <seealso cref="FilterGroupBaseCollection"/>
		/// 
		#endregion C# Documentation
		public FilterGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		
		{
			#region C# Documentation
			/// <summary>
			/// The Name of the table, that the component extends.
			/// </summary>
			#endregion C# Documentation
			m_sTableName = "BLDGFILTERGRP";

			KeyColumns.Add(new DBRef(m_sTableName,"BLDGFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"NAME"));

			SetDefaultValues();	// Call virtual methods to initialize column default values 
		}
		#endregion FilterGroup constructor and destructor summary

		#region FilterGroup Properties
		#region Child Collections properties

		#region C# Documentation
		/// <summary>Get/Set value of ApplicationTypeLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='ApplTypeGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IApplTypeGroupLinkCollection ApplicationTypeLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.ApplTypeGroupLinkCollection", "ApplicationTypeLinks", out child);				
				if(result[0].Code == 30)
				{
					((IApplTypeGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IApplTypeGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of WorkOccRelationships.<para/>
		/// Work Occupancy
		/// </summary>
		/// <value>
		/// The value of the component <see cref='ApplWorkGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IApplWorkGroupLinkCollection WorkOccRelationships
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.ApplWorkGroupLinkCollection", "WorkOccRelationships", out child);				
				if(result[0].Code == 30)
				{
					((IApplWorkGroupLinkCollectionBase)child).ApplWorkGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IApplWorkGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of InspectionResultLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='InspectionResultGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IInspectionResultGroupLinkCollection InspectionResultLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.InspectionResultGroupLinkCollection", "InspectionResultLinks", out child);				
				if(result[0].Code == 30)
				{
					((IInspectionResultGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IInspectionResultGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of InspectionTypeLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='InspectionTypeGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.InspectionTypeGroupLinkCollection", "InspectionTypeLinks", out child);				
				if(result[0].Code == 30)
				{
					((IInspectionTypeGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IInspectionTypeGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of OccupancyTypeLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='OccupancyTypeGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IOccupancyTypeGroupLinkCollection OccupancyTypeLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", out child);				
				if(result[0].Code == 30)
				{
					((IOccupancyTypeGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IOccupancyTypeGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of ReviewResultLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='ReviewResultGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IReviewResultGroupLinkCollection ReviewResultLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.ReviewResultGroupLinkCollection", "ReviewResultLinks", out child);				
				if(result[0].Code == 30)
				{
					((IReviewResultGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IReviewResultGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of ReviewTypeLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='ReviewTypeGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.ReviewTypeGroupLinkCollection", "ReviewTypeLinks", out child);				
				if(result[0].Code == 30)
				{
					((IReviewTypeGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IReviewTypeGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of WorkTypeLinks.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='WorkTypeGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IWorkTypeGroupLinkCollection WorkTypeLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.WorkTypeGroupLinkCollection", "WorkTypeLinks", out child);				
				if(result[0].Code == 30)
				{
					((IWorkTypeGroupLinkCollectionBase)child).FilterGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IWorkTypeGroupLinkCollection)child;
			}
		}

		#region C# Documentation
		/// <summary>Get/Set value of ApplWorkRelationships.<para/>
		/// </summary>
		/// <value>
		/// The value of the component <see cref='ApplWorkGroupLinkCollection'/>.</value>
		#endregion C# Documentation
		public virtual IApplWorkGroupLinkCollection ApplWorkRelationships
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Building.ApplWorkGroupLinkCollection", "ApplWorkRelationships", out child);				
				if(result[0].Code == 30)
				{
					((IApplWorkGroupLinkCollectionBase)child).WorkOccGroup = _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
				return (IApplWorkGroupLinkCollection)child;
			}
		}

		#endregion Child Collections properties
		#region C# Documentation
		/// <summary>
		/// Get/Set value of BLDGFILTERGRPKEY.<para/>
		/// <para>Primary key</para>
		/// </summary>
		/// <value>
		/// The value will be a <see cref='System.Int32'/> type.<para/>
		/// </value>
		#endregion C# Documentation
		public virtual int FilterGroupKey
		{
		#region Get
			get{
				return _filterGroupBaseData.BLDGFILTERGRPKEY;
				}
		#endregion Get

		#region Set
			set{
				bool IsIDUpdated = false;
				bool IsUpdate = false;

				if (_filterGroupBaseData.BLDGFILTERGRPKEY != value)
				{
					_filterGroupBaseData.SetDirty("BLDGFILTERGRPKEY");
					IsUpdate = true;
					IsValid = false;
					IsLoaded = false;
					IsIDUpdated = true;
				}
				if (IsEmptyValue(value)) {
					/* * Set specific property to NULL and set NULL default value to the corresponding SCHEMA default.*/

					_filterGroupBaseData.SetNull("BLDGFILTERGRPKEY");
					_filterGroupBaseData.BLDGFILTERGRPKEY = NullDefault.IntDefault;


				} else {
					_filterGroupBaseData.SetNotNull("BLDGFILTERGRPKEY");
					_filterGroupBaseData.BLDGFILTERGRPKEY = value;
				}
				if(IsIDUpdated)
				{
					NotifyParent();
				}
				if (IsUpdate)
				{
					InternalOnPropertyChanged("BLDGFILTERGRPKEY", _filterGroupBaseData.BLDGFILTERGRPKEY);
				}
			}
		#endregion Set

		}

		#region C# Documentation
		/// <summary>
		/// Get/Set value of GRPTYPE.<para/>
		/// <para>This column represents the type of code. For example, WorkType is 0, etc. Valid constraint for the column is between 0 and 17. If the check constraint is viloated, sql server will throw ADO.NET error (System.Data.SqlClient.SqlException), and Welririx BE will try to catch issue of constraint violation and navigate the UI to the specifically invalide field.</para>
		/// </summary>
		/// <value>
		/// The value will be a <see cref='Welririx.CDR.CDRFilterCodeGroupType'/> type.<para/>
		/// </value>
		#endregion C# Documentation
		public virtual Welririx.CDR.CDRFilterCodeGroupType GroupType
		{
		#region Get
			get{
				if (CanAutoLoad("GRPTYPE"))
				{
					LoadByKey();
				}
				return (CDRFilterCodeGroupType)_filterGroupBaseData.GRPTYPE;
				}
		#endregion Get

		#region Set
			set{
				bool IsUpdate = false;

				if (CanAutoLoad("GRPTYPE"))
				{
					LoadByKey();
				}
				if (_filterGroupBaseData.GRPTYPE != (int)value)
				{
					_filterGroupBaseData.SetDirty("GRPTYPE");
					IsUpdate = true;
				}
				if (value.Equals(CDRFilterCodeGroupType.Default)) {
					/* * Set specific property to NULL and set NULL default value to the corresponding SCHEMA default.*/

					_filterGroupBaseData.SetNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = NullDefault.IntDefault;


				} else {
					_filterGroupBaseData.SetNotNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = (int)value;
				}
				if (IsUpdate)
				{
					InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
				}
			}
		#endregion Set

		}

		#region C# Documentation
		/// <summary>
		/// Get/Set value of NAME.<para/>
		/// <para>This is the identifying description of the filter group.</para>
		/// </summary>
		/// <value>
		/// The value will be a <see cref='System.String'/> type, The max length of the corresponding schema type is 30 chars.<para/>
		/// </value>
		#endregion C# Documentation
		public virtual System.String Name
		{
		#region Get
			get{
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}
				return _filterGroupBaseData.NAME;
				}
		#endregion Get

		#region Set
			set{
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}
				bool IsUpdate = false;

				if (_filterGroupBaseData.NAME != value)
				{
					_filterGroupBaseData.SetDirty("NAME");
					IsUpdate = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						FilterGroupKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					/* * Set specific property to NULL and set NULL default value to the corresponding SCHEMA default.*/

					_filterGroupBaseData.SetNull("NAME");
					_filterGroupBaseData.NAME = NullDefault.StringDefault;


				} else {
					_filterGroupBaseData.SetNotNull("NAME");
					_filterGroupBaseData.NAME = value;
				}
				if (IsUpdate)
				{
					InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
				}
			}
		#endregion Set

		}

		#region C# Documentation
		/// <summary>
		/// Get/Set value of SHOWALLCODE.<para/>
		/// <para>Show all codes regardless of work group.</para>
		/// </summary>
		/// <value>
		/// The value will be a <see cref='System.String'/> type, The max length of the corresponding schema type is 1 chars.<para/>
		/// </value>
		#endregion C# Documentation
		public virtual System.Boolean ShowAllCode
		{
		#region Get
			get{
				if (CanAutoLoad("SHOWALLCODE"))
				{
					LoadByKey();
				}
				return _filterGroupBaseData.SHOWALLCODE == "Y";
				}
		#endregion Get

		#region Set
			set{
				if (CanAutoLoad("SHOWALLCODE"))
				{
					LoadByKey();
				}
				bool IsUpdate = false;

				if (_filterGroupBaseData.SHOWALLCODE != (value ? "Y" : "N"))
				{
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					IsUpdate = true;
				}
				if (IsEmptyValue(value)) {
					/* * Set specific property to NULL and set NULL default value to the corresponding SCHEMA default.*/

					_filterGroupBaseData.SetNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = "N";


				} else {
					_filterGroupBaseData.SetNotNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = value ? "Y" : "N";
				}
				if (IsUpdate)
				{
					InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
				}
			}
		#endregion Set

		}

		/// <summary>
		/// Builds the system license string.
		/// </summary>
		/// <returns>The SystemLicense.</returns>
		public override string SystemLicense
		{ 
		#region Get
			get
			{
				return "CDR Building Permits";
			}
		#endregion Get
		}
		/// <summary>
		/// The internal serializer
		/// </summary>
		/// <returns>the component data.</returns>
		#region C# Documentation
		/// <summary>
		/// The internal serializer
		/// </summary>
		#endregion C# Documentation
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientLogic)]
		public override IComponentData UnderlyingDataStore{
		#region Get
			get {
				return _filterGroupBaseData;
			}
		#endregion Get
		}
		#endregion FilterGroup Properties
		#region FilterGroup public method summary

		#region C# Documentation
		/// <summary>
		/// Checks all validations of a required field. It will return error info if there is no value or empty value for required field. 
		/// </summary>
		/// <returns>
		/// A <see cref='System.Result'/> A class that indicates the success or failure of an operation and returns
		/// </returns>
		#endregion C# Documentation
		protected override Result CheckAllRequired() {
			Result result = Result.Success;
			Result tmpResult = Result.Success;

			result = base.CheckAllRequired();


			if(IsNull("BLDGFILTERGRPKEY") && ComponentStatus != ComponentProcessStatus.Add){
				result = result.Add(new Result(Error.ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroupKey","FilterGroup" })));
			}


			if(IsNull("NAME")){
				result = result.Add(new Result(Error.ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Name","FilterGroup" })));
			}

			return result;
		}
		#region C# Documentation
		/// <summary>
		/// Returns the table name of the child collection with the given common ID.
		/// </summary>
		/// <param name="sFKCommonID">The foreign key of the component child.</param>
		/// <returns>
		/// The table name of the giving collection
		/// </returns>
		#endregion C# Documentation
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ((sFKCommonID.CompareTo("ApplicationTypeLinks") == 0)) {
				return "CDR.Building.ApplTypeGroupLink";
			}else if ((sFKCommonID.CompareTo("WorkOccRelationships") == 0)) {
				return "CDR.Building.ApplWorkGroupLink";
			}else if ((sFKCommonID.CompareTo("ApplWorkRelationships") == 0)) {
				return "CDR.Building.ApplWorkGroupLink";
			}else if ((sFKCommonID.CompareTo("InspectionResultLinks") == 0)) {
				return "CDR.Building.InspectionResultGroupLink";
			}else if ((sFKCommonID.CompareTo("InspectionTypeLinks") == 0)) {
				return "CDR.Building.InspectionTypeGroupLink";
			}else if ((sFKCommonID.CompareTo("OccupancyTypeLinks") == 0)) {
				return "CDR.Building.OccupancyTypeGroupLink";
			}else if ((sFKCommonID.CompareTo("ReviewResultLinks") == 0)) {
				return "CDR.Building.ReviewResultGroupLink";
			}else if ((sFKCommonID.CompareTo("ReviewTypeLinks") == 0)) {
				return "CDR.Building.ReviewTypeGroupLink";
			}else if ((sFKCommonID.CompareTo("WorkTypeLinks") == 0)) {
				return "CDR.Building.WorkTypeGroupLink";
			}
			return null;
		}

		#region C# Documentation
		/// <summary>
		/// Constructs this component's corresponding SchemaTable and returns the SchemaTable.
		/// </summary>
		/// <param name="oTable">The resulting schema table.</param>
		/// <returns>
		/// A <see cref='System.Result'/> The result will be successful if the SchemaTable is built successfully.
		/// </returns>
		/// <remarks>
		///		<para>This method builds the SchemaTable once per loading of the DLL by storing the SchemaTable
		///			as a private static member.  Subsequent calls will return the same SchemaTable.</para>
		/// <para>The schema of the SchemaTable resambles closely to the database table.</para>
		///	</remarks>
		#endregion C# Documentation
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#region C# Documentation
		/// <summary>
		/// Gets the data of the field Name and returns the value in a generic data object.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>
		/// <para>data value. The type of the returned data is based on the type of the field. Specifically, it will be
		/// one of the basic types, such as <see cref='System.String'/>, <see cref='System.Int32'/>, 
		/// <see cref='System.Double'/>, <see cref='System.Float'/>, 
		/// <see cref='System.Boolean'/> or <see cref='System.DateTime'/>.<para/>
		/// </para>
		/// </returns>
		#endregion C# Documentation
		public override object GetDataValue(string name) {
			Object obj = null;

			switch(name.ToUpper()) {
			   case "ADDBY":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.ADDBY;
				break;
			   case "ADDDTTM":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.ADDDTTM;
				break;
			   case "BLDGFILTERGRPKEY":
				   obj = _filterGroupBaseData.BLDGFILTERGRPKEY;
				break; 
			   case "GRPTYPE":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.GRPTYPE;
				break;
			   case "MODBY":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.MODBY;
				break;
			   case "MODDTTM":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.MODDTTM;
				break;
			   case "NAME":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.NAME;
				break;
			   case "SHOWALLCODE":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				   obj = _filterGroupBaseData.SHOWALLCODE;
				break;
			   default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		#region C# Documentation
		/// <summary>
		/// Sets the data of the field Name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">
		/// The value to set the field to. Normally a basic data type, but may also be 
		/// one of several predefined classes, which will be converted to a String
		/// (the only type of value acceptable by the database)
		/// </param>
		/// <returns>
		/// A <see cref='System.Result'/> A class that indicates the success or failure of an operation and returns
		/// </returns>
		#endregion C# Documentation
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;

			switch(name.ToUpper()) {
			   case "ADDBY":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.String) {
								if((System.String)value != _filterGroupBaseData.ADDBY)
								{
									_filterGroupBaseData.SetDirty("ADDBY");

									_filterGroupBaseData.ADDBY = (System.String)value;
								InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("ADDBY");
									}
									else {
										_filterGroupBaseData.SetNotNull("ADDBY");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			   case "ADDDTTM":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.DateTime) {
								if((System.DateTime)value != _filterGroupBaseData.ADDDTTM)
								{
									_filterGroupBaseData.SetDirty("ADDDTTM");

									_filterGroupBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("ADDDTTM");
									}
									else {
										_filterGroupBaseData.SetNotNull("ADDDTTM");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			   case "BLDGFILTERGRPKEY":
				if(value is System.Int32) {
								if((System.Int32)value != _filterGroupBaseData.BLDGFILTERGRPKEY)
								{
									_filterGroupBaseData.SetDirty("BLDGFILTERGRPKEY");
									IsValid = false;
									IsLoaded = false;

									_filterGroupBaseData.BLDGFILTERGRPKEY = (System.Int32)value;
								NotifyParent();
								InternalOnPropertyChanged("BLDGFILTERGRPKEY", _filterGroupBaseData.BLDGFILTERGRPKEY);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("BLDGFILTERGRPKEY");
									}
									else {
										_filterGroupBaseData.SetNotNull("BLDGFILTERGRPKEY");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			   case "GRPTYPE":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is CDRFilterCodeGroupType) {
					SetProperty("GroupType", value);
					break;
				}
				if(value is System.Int32) {
								if((System.Int32)value != _filterGroupBaseData.GRPTYPE)
								{
									_filterGroupBaseData.SetDirty("GRPTYPE");

									_filterGroupBaseData.GRPTYPE = (System.Int32)value;
								InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("GRPTYPE");
									}
									else {
										_filterGroupBaseData.SetNotNull("GRPTYPE");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			   case "MODBY":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.String) {
								if((System.String)value != _filterGroupBaseData.MODBY)
								{
									_filterGroupBaseData.SetDirty("MODBY");

									_filterGroupBaseData.MODBY = (System.String)value;
								InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("MODBY");
									}
									else {
										_filterGroupBaseData.SetNotNull("MODBY");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			   case "MODDTTM":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.DateTime) {
								if((System.DateTime)value != _filterGroupBaseData.MODDTTM)
								{
									_filterGroupBaseData.SetDirty("MODDTTM");

									_filterGroupBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("MODDTTM");
									}
									else {
										_filterGroupBaseData.SetNotNull("MODDTTM");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			   case "NAME":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.String) {
								if((System.String)value != _filterGroupBaseData.NAME)
								{
									_filterGroupBaseData.SetDirty("NAME");
									IsValid = false;

									_filterGroupBaseData.NAME = (System.String)value;
								InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
									if (IsEmptyValue(value)) {
										SetDataValue("BLDGFILTERGRPKEY", NullDefault.IntDefault);
									}
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("NAME");
									}
									else {
										_filterGroupBaseData.SetNotNull("NAME");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			   case "SHOWALLCODE":
				   if(CanAutoLoad(name))
				   {
					   LoadByKey();
				   }
				if(value is System.String) {
								if((System.String)value != _filterGroupBaseData.SHOWALLCODE)
								{
									_filterGroupBaseData.SetDirty("SHOWALLCODE");

									_filterGroupBaseData.SHOWALLCODE = (System.String)value;
								InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
								}
									if (IsEmptyValue(value)) {
										_filterGroupBaseData.SetNull("SHOWALLCODE");
									}
									else {
										_filterGroupBaseData.SetNotNull("SHOWALLCODE");
									}
					break;
				} else {
					result = new Result(Error.ERROR_INVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		#region C# Documentation
		/// <summary>
		/// Checks All Required Child Service.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This routine checks all required child in database
		/// </para>
		/// </remarks>
		/// <returns>
		/// A <see cref='System.Result'/> A class that indicates the success or failure of an operation and returns
		/// </returns>
		#endregion C# Documentation
		protected override Result CheckChildrenInDatabase() {

			Result result = Result.Success;
			Result tmpResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		#region C# Documentation
		/// <summary>
		/// Sets the default value
		/// </summary>
		/// <returns>
		/// Nothing.
		/// </returns>
		#endregion C# Documentation
		public override void SetDefaultValues() {

			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.BLDGFILTERGRPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion FilterGroup public method summary
		#region FilterGroup private method summary

		#region C# Documentation
		/// <summary>
		/// Gets the schema information for the table
		/// </summary>
		/// <param name="oTable">table reference</param>
		/// <returns>
		/// <para>A <see cref='System.Result'/> A class that indicates the success or failure of an operation and returns
		/// </para>
		/// <see cref='Welririx.Core.Data.SchemaTable'/>
		/// </returns>
		#endregion C# Documentation
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if ( m_SchemaTable == null )
			{
			lock(m_SchemaTableSync) {
            if ( m_SchemaTable == null )
            {
                // Build the SchemaTable
                oTable = new SchemaTable();
                oTable.Name = "BLDGFILTERGRP";
                oTable.Owner = "CDR_Building";
                oTable.CommonID = "FilterGroup";
                oTable.ProductFamily = "CDR.Building";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.CDR.Building.FilterGroup";
				oTable.TableType = TableType.Component;


                SchemaColumn ADDBY = new SchemaColumn();
                ADDBY.Name ="ADDBY";
                ADDBY.CommonID = "AddedBy";
                ADDBY.DataType = "V";
                ADDBY.ParentObject = oTable;
                ADDBY.Length = 30;
                ADDBY.UseSearchOrder = 0;
                ADDBY.ShowSearchOrder = 0;
                ADDBY.DefaultValue = "";
                ADDBY.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY",ADDBY); 

                SchemaColumn ADDDTTM = new SchemaColumn();
                ADDDTTM.Name ="ADDDTTM";
                ADDDTTM.CommonID = "AddedDateTime";
                ADDDTTM.DataType = "T";
                ADDDTTM.ParentObject = oTable;
                ADDDTTM.Length = 0;
                ADDDTTM.UseSearchOrder = 0;
                ADDDTTM.ShowSearchOrder = 0;
                ADDDTTM.DefaultValue = "GETDATE()";
                ADDDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM",ADDDTTM); 

                SchemaColumn BLDGFILTERGRPKEY = new SchemaColumn();
                BLDGFILTERGRPKEY.Name ="BLDGFILTERGRPKEY";
                BLDGFILTERGRPKEY.CommonID = "FilterGroupKey";
                BLDGFILTERGRPKEY.DataType = "I";
                BLDGFILTERGRPKEY.ParentObject = oTable;
                BLDGFILTERGRPKEY.Length = 0;
                BLDGFILTERGRPKEY.UseSearchOrder = 0;
                BLDGFILTERGRPKEY.ShowSearchOrder = 0;
                BLDGFILTERGRPKEY.DefaultValue = "";
                BLDGFILTERGRPKEY.HasCheckConstraint = false;
                BLDGFILTERGRPKEY.Key = "PRIMARY";
                BLDGFILTERGRPKEY.RefTable = "ZEQ_BLDGFILTERGRP";
                oTable.PrimaryKeyColl.Add("BLDGFILTERGRPKEY");
                oTable.Columns.Add("BLDGFILTERGRPKEY",BLDGFILTERGRPKEY); 

                SchemaColumn GRPTYPE = new SchemaColumn();
                GRPTYPE.Name ="GRPTYPE";
                GRPTYPE.CommonID = "GroupType";
                GRPTYPE.DataType = "I";
                GRPTYPE.ParentObject = oTable;
                GRPTYPE.Length = 0;
                GRPTYPE.UseSearchOrder = 0;
                GRPTYPE.ShowSearchOrder = 0;
                GRPTYPE.DefaultValue = "0";
                GRPTYPE.HasCheckConstraint = true;
                oTable.Columns.Add("GRPTYPE",GRPTYPE); 

                SchemaColumn MODBY = new SchemaColumn();
                MODBY.Name ="MODBY";
                MODBY.CommonID = "LastModifiedBy";
                MODBY.DataType = "V";
                MODBY.ParentObject = oTable;
                MODBY.Length = 30;
                MODBY.UseSearchOrder = 0;
                MODBY.ShowSearchOrder = 0;
                MODBY.DefaultValue = "";
                MODBY.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY",MODBY); 

                SchemaColumn MODDTTM = new SchemaColumn();
                MODDTTM.Name ="MODDTTM";
                MODDTTM.CommonID = "LastModifiedDateTime";
                MODDTTM.DataType = "T";
                MODDTTM.ParentObject = oTable;
                MODDTTM.Length = 0;
                MODDTTM.UseSearchOrder = 0;
                MODDTTM.ShowSearchOrder = 0;
                MODDTTM.DefaultValue = "";
                MODDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM",MODDTTM); 

                SchemaColumn NAME = new SchemaColumn();
                NAME.Name ="NAME";
                NAME.CommonID = "Name";
                NAME.DataType = "V";
                NAME.ParentObject = oTable;
                NAME.Length = 30;
                NAME.UseSearchOrder = 1;
                NAME.ShowSearchOrder = 1;
                NAME.DefaultValue = "";
                NAME.HasCheckConstraint = false;
                NAME.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("Name");
                oTable.Columns.Add("NAME",NAME); 

                SchemaColumn SHOWALLCODE = new SchemaColumn();
                SHOWALLCODE.Name ="SHOWALLCODE";
                SHOWALLCODE.CommonID = "ShowAllCode";
                SHOWALLCODE.DataType = "V";
                SHOWALLCODE.ParentObject = oTable;
                SHOWALLCODE.Length = 1;
                SHOWALLCODE.UseSearchOrder = 0;
                SHOWALLCODE.ShowSearchOrder = 0;
                SHOWALLCODE.DefaultValue = "";
                SHOWALLCODE.HasCheckConstraint = true;
                oTable.Columns.Add("SHOWALLCODE",SHOWALLCODE); 
                m_SchemaTable = oTable;
            }
        }
			}
        oTable = m_SchemaTable;
			return result;
		}
		#endregion FilterGroup private method summary
		#region FilterGroup object's static method summary
		/// <summary>
		/// Sets the foreign key relationships
		/// </summary>
		/// <param name="oFKRelationships">A reference to the RelationPool</param>
		/// <returns>
		/// A <see cref='System.Result'/> A class that indicates the success or failure of an operation and returns
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {	
			Result result = Result.Success;

			return result;
		}	
		#endregion FilterGroup object's static method summary

	}
	#endregion Class Definition
}
