using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building {
	/// <summary>
	/// The ApplicationTypeCategory Collection object.  This collection consists of ApplicationTypeCategory items. The ApplicationTypeCategoryCollectionBase class is for internal use only. 
	/// </summary>
	[GeneratedCode("Example Vendor - Example Product Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationTypeCategoryCollectionBase : ComponentCollection, IApplicationTypeCategoryCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable
		,System.Xml.Serialization.IXmlSerializable
		, ITransactable
		, IStateManager 
		, Welririx.Core.Data.Paging.IPager
		, ICollection
		, IEnumerable
		, System.ComponentModel.IListSource
		{
		
		private ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData();
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public ApplicationTypeCategoryCollectionBase() : base() {
			m_sTableName = "BLDGAPPLTYPECAT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGAPPLTYPECATKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATNAME"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}  // public ApplicationTypeCategory()
		/// <summary>
		/// Constructor used when deserializing our object
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationTypeCategoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			m_sTableName = "BLDGAPPLTYPECAT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGAPPLTYPECATKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATNAME"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}  // public ApplicationTypeCategory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		#region Properties
		
		/// <summary>
		/// Gets the Child Moniker
		/// </summary>
		protected override string ChildMoniker {
			get {
				return "Welririx.CDR.Building.ApplicationTypeCategory";
			}
		}  // protected override string 
		///
        /// Gets the Identity APBLDGAPPLTYPECATKEY
        /// 		/// <summary>
		/// ApplicationTypeCategory APBLDGAPPLTYPECAT Key
		/// </summary>
		public virtual int ApplicationTypeCategoryKey {
			get {
				return _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY;
			}  // End GET 
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if(_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY != value) {
					_applicationTypeCategoryBaseData.SetDirty(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
					bPropertyChanged = true;
					IsValid = false;
					// Dirty the Key flag
					IsLoaded = false;
					bNotifyParent = true;
				}  // End If
				// We are setting the key, set our ID to null too 
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_applicationTypeCategoryBaseData.SetNull(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
					_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = NullDefault.IntDefault;
				} else {
					_applicationTypeCategoryBaseData.SetNotNull(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
					_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = value;
				}  // End If
				if(bNotifyParent) {
					NotifyParent();
				}
				if(bPropertyChanged) {
					InternalOnPropertyChanged(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName, _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY);
				}
			}  // End Set
		}  // End ApplicationTypeCategoryKey
		///
        /// Gets the Identity PARENT
        /// 		/// <summary>
		/// ApplicationTypeCategory PARENT item
		/// </summary>
		public virtual int ParentCategory {
			get {
				// If the component is only loaded into memory and does not have values from the database, go get the values
				if(CanAutoLoad(ApplicationTypeCategory.PARENTPropertyName)) {
					LoadByKey();
				}
				return _applicationTypeCategoryBaseData.PARENT;
			}  // End GET 
			set {
				// If the component is only loaded into memory and does not have values from the database, go get the values
				if(CanAutoLoad(ApplicationTypeCategory.PARENTPropertyName)) {
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if(_applicationTypeCategoryBaseData.PARENT != value) {
					_applicationTypeCategoryBaseData.SetDirty(ApplicationTypeCategory.PARENTPropertyName);
					bPropertyChanged = true;
					IsValid = false;
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					ApplicationTypeCategoryKey = NullDefault.IntDefault; 
					}
				} // End If
				// We are setting the key, set our ID to null too 
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_applicationTypeCategoryBaseData.SetNull(ApplicationTypeCategory.PARENTPropertyName);
					_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				} else {
					_applicationTypeCategoryBaseData.SetNotNull(ApplicationTypeCategory.PARENTPropertyName);
					_applicationTypeCategoryBaseData.PARENT = value;
				}  // End If
				if(bPropertyChanged) {
					InternalOnPropertyChanged(ApplicationTypeCategory.PARENTPropertyName, _applicationTypeCategoryBaseData.PARENT);
				}
			}  // End Set
		}  // End ParentCategory

		/// <summary>
		/// Returns the systemLicense that this component is a part of.
		/// </summary>
		public override string SystemLicense {
			get {
				return "CDR Building Permits";
			}  // get
		}  // SystemLicense
		
		/// <summary>
		/// Gets a reference to our internal strongly typed data store
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.CDRWebClientOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _applicationTypeCategoryBaseData;
			}
		} // End UnderlyingDataStore
		#endregion

		#region Data Methods
		/// <summary>
		/// Return the value for the underlying data configured by the parameter name
		///
		/// </summary>
		/// <param name="name">The name of the item to get the value for</param>
		/// <returns>The value of the requested data item</returns>
		public override Object GetDataValue (string name) {
			Object oReturn = null;
			switch(name.ToUpper()) {
				case ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName:
					oReturn = _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY;
					break;
				case ApplicationTypeCategory.PARENTPropertyName:
					// If the component is only loaded into memory and does not have values from the database, go get the values
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicationTypeCategoryBaseData.PARENT;
					break;
				default:
					oReturn = base.GetDataValue (name);
					break;
			}  // End Switch
			return oReturn;
		} // End GetDataValue(string name, ref object value)

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
        }
		/// <summary>
		/// Gets a schema table of types
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value for the underlying data configured by the parameter name
		/// </summary>
		/// <param name="name">The name of the item to set the value for</param>
		/// <param name="value">The value of the requested data item</param>
		/// <returns>Result.SUCCESS or the appropriate failure status</returns>
		public override Welririx.Core.Result SetDataValue(string name, Object value) {
			Result oReturnValue = Result.Success;
			switch(name.ToUpper()) {
				case ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName:
					if(value is System.Int32) {
						// It is only dirty if we are actually changing the value
						if((int)value != _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY) {
							_applicationTypeCategoryBaseData.SetDirty(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
							IsValid = false;
							// Dirty the Key flag
							IsLoaded = false;
							_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName, _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY);
						}  // End If
						if(IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
						} else {
							_applicationTypeCategoryBaseData.SetNotNull(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName);
						}  // End If
					} else {
						oReturnValue = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}  // End If
				break;
				case ApplicationTypeCategory.PARENTPropertyName:
					// read before write
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						// It is only dirty if we are actually changing the value
						if((int)value != _applicationTypeCategoryBaseData.PARENT) {
							_applicationTypeCategoryBaseData.SetDirty(ApplicationTypeCategory.PARENTPropertyName);
							IsValid = false;
							_applicationTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged(ApplicationTypeCategory.PARENTPropertyName, _applicationTypeCategoryBaseData.PARENT);
							if(IsEmptyValue(value)) {
							SetDataValue(ApplicationTypeCategory.APBLDGAPPLTYPECATKEYPropertyName, NullDefault.IntDefault);
							}
						}  // End If
						if(IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull(ApplicationTypeCategory.PARENTPropertyName);
						} else {
							_applicationTypeCategoryBaseData.SetNotNull(ApplicationTypeCategory.PARENTPropertyName);
						}  // End If
					} else {
						oReturnValue = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}  // End If
				break;
				default:
					oReturnValue = base.SetDataValue(name, value);
					break;
			}  // End Switch
			return oReturnValue;
		} // End SetDataValue(string name, object value)
		
		/// <summary>
		/// Sets the data values to default as configured by the class' related component schema
		/// </summary>
		public override void SetDefaultValues () {
			_applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}  // End SetDefaultValues


		#endregion

	}  // End Class
} // End namespace
