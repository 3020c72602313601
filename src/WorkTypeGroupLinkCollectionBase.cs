#pragma warning disable 1591

namespace Welririx.CDR.Building {
	using System;
	using Welririx.CDR;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Xml.Schema;
	using Welririx.Core.Data.Paging;
	using System.Runtime.Serialization;
	using Welririx.CDR.Building;
	using Welririx.Core.Attributes;

	#region class WorkTypeGroupLinkCollectionBase
	/// <summary>
	/// Collection of <see cref="Welririx.CDR.Building.WorkTypeGroupLink"/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
	public class WorkTypeGroupLinkCollectionBase : LinkComponentCollection, IWorkTypeGroupLinkCollectionBase {

		#region Constructors

		/// <summary>
		/// Constructs WorkTypeGroupLinkCollectionBase object,
		/// initializing member variables to their default values.
		/// </summary>
		public WorkTypeGroupLinkCollectionBase() : base() {
			m_sTableName = "BLDGWORKTYPEGRPLINK";
			
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY","BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE","BLDGWORKTYPE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs WorkTypeGroupLinkCollectionBase object.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> object /// </param>
		/// <param name="context">A <see cref="StreamingContext"/> object /// </param>
		public WorkTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "BLDGWORKTYPEGRPLINK";
			
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY","BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE","BLDGWORKTYPE"));
			
			SetDefaultValues();
		}

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Gets <see cref="System.String"/> object representing the child moniker name
		/// </summary>
		/// <value>A <see cref="System.String"/> object containing "Welririx.CDR.Building.WorkTypeGroupLink"</value>
		protected override string ChildMoniker { get{ return "Welririx.CDR.Building.WorkTypeGroupLink";}}

		#endregion Protected Methods

		WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData();

		/// <value>A <see cref=" System.Int32"/> containing the filter group.</value>
		public virtual Int32 FilterGroup {
			get { return _workTypeGroupLinkBaseData.FILTERGRP; }
			set {
			bool boolCallParent = false;
			bool boolNotify = false;

				if (_workTypeGroupLinkBaseData.FILTERGRP != value ) {
					_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					boolNotify = true;
					IsValid = false;
					IsLoaded = false;
					boolCallParent = true;
				}

				#region set nullable
				if ( Component.IsEmptyValue ( value ) ) {
					_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else {
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = value;
				}
				#endregion set nullable


				if (boolCallParent) {
					NotifyParent();
				}
				if (boolNotify) {
					InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
				}
 			}
		}		

		/// <value>A <see cref=" System.String"/> containing the work type.</value>
		public virtual System.String WorkType {
			get { return _workTypeGroupLinkBaseData.WORKTYPE; }
			set {
			bool boolCallParent = false;
			bool boolNotify = false;

				if (_workTypeGroupLinkBaseData.WORKTYPE != value ) {
					_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
					boolNotify = true;
					IsValid = false;
					IsLoaded = false;
					boolCallParent = true;
				}

				#region set nullable
				if ( Component.IsEmptyValue ( value ) ) {
					_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
				}
				else {
					_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = value;
				}
				#endregion set nullable


				if (boolCallParent) {
					NotifyParent();
				}
				if (boolNotify) {
					InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
				}
 			}
		}		

		#region IWorkTypeGroupLinkCollectionBase Members

		#region Public Properties

		public override string SystemLicense {get { return "CDR Building Permits";}}
		#region Data Properties
		/// <summary>
		/// Returns reference to the underlying data store, rather than the component property interface.
		/// This can be used to improve performance where appropriate.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore { get { return _workTypeGroupLinkBaseData;}}
		#endregion Data Properties

		#endregion Public Properties

		#region Method overrides
		/// <summary>
		///  Gets the value of a data property in this component.
		///  Used by UI framework and some generic systems.
		/// </summary>
		/// <param name="name">Name of property</param>
		/// <returns>The property value</returns>
		public override object GetDataValue(string name) {
			object oReturn;
			switch (name.ToUpper() ) {
				case "FILTERGRP": oReturn = _workTypeGroupLinkBaseData.FILTERGRP; break;
				case "WORKTYPE": oReturn = _workTypeGroupLinkBaseData.WORKTYPE; break;
				default: oReturn = base.GetDataValue(name); break;
			}
			return oReturn;
		}

		/// <summary>
		/// Returns an object containing the schema of this component.
		/// </summary>
		/// <param name="oTable">Returned <see cref="SchemaTable"/> object</param>
		/// <returns>The result of this method, as a <see cref="Result"/> object</returns>
		public static Result GetSchemaTable (out SchemaTable oTable) {
			return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable){
			oTable = null;
			return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  Sets the value of a data property in this component.
		///  Used by UI framework and some generic systems.
		/// </summary>
		/// <param name="name">Name of property</param>
		/// <param name="value">the new value</param>
		/// <returns>Result object indicating any error/warning messages</returns>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper() ) {
				case "FILTERGRP":
					if ( value is Int32 ) {
						if( (Int32)value != _workTypeGroupLinkBaseData.FILTERGRP) {
							_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_workTypeGroupLinkBaseData.FILTERGRP = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
						}
						if ( Component.IsEmptyValue ( value ) ) {
							_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else {
							_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}

					}
					else {
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
				break;
				case "WORKTYPE":
					if ( value is String ) {
						if( (String)value != _workTypeGroupLinkBaseData.WORKTYPE) {
							_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
							IsValid = false;
							IsLoaded = false;
							_workTypeGroupLinkBaseData.WORKTYPE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
						}
						if ( Component.IsEmptyValue ( value ) ) {
							_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
						}
						else {
							_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
						}

					}
					else {
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name,"System.String",Convert.ToString(value)}));
					}
				break;
				default: result = base.SetDataValue(name, value); break;
			}
			return result;
		}

		/// <summary>
		/// Initializes object with default values to their default values.
		/// </summary>
		public override void SetDefaultValues() {
			_workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion Method overrides
		#endregion IWorkTypeGroupLinkCollectionBase Members
	}
	#endregion class WorkTypeGroupLinkCollectionBase
}
#pragma warning restore 1591
