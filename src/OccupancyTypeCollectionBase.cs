using System;
using Welririx.Core.Data;
using Welririx.Core;
using System.Data.Common;
namespace Welririx.CDR.Building
{
    using System.Runtime.Serialization;
    using Welririx.Core.Attributes;
    using System.CodeDom.Compiler;
    using Welririx.Core.Business;
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class OccupancyTypeCollectionBase : Welririx.Core.ComponentCodeCollection, IOccupancyTypeCollectionBase
    {
        private OccupancyTypeBase.OccupancyTypeBaseData _occupancyTypeBaseData = new OccupancyTypeBase.OccupancyTypeBaseData();
        #region Constructors/Destructors
		public OccupancyTypeCollectionBase() : base()
		{
			m_sTableName = @"BLDGOCCUPANCYTYPE";

			this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
			SetDefaultValues();

		}

        public OccupancyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = @"BLDGOCCUPANCYTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
            SetDefaultValues();
        }

        #region Component Overrides

        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Building.OccupancyType";
            }
        }

        public virtual string Code {
            get {
                return _occupancyTypeBaseData.CODE;
            }
            set {
                bool bChanged = false;
                bool bNotify = false;
                if ((_occupancyTypeBaseData.CODE != value)) {
                    this._occupancyTypeBaseData.SetDirty("CODE");
                    bNotify = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._occupancyTypeBaseData.SetNull("CODE");
                    _occupancyTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._occupancyTypeBaseData.SetNotNull("CODE");
                    _occupancyTypeBaseData.CODE = value;
                }
                if (bChanged) {
                    // Get to parents and mark dirty and invalid.
                    NotifyParent();
                }
                if (bNotify) {
                    InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
                }
            }
        }

        public override string SystemLicense {
            get {
                return "CDR Building Permits";
            }
        }

        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Debug)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _occupancyTypeBaseData;
            }
        }

        /// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <returns>Returns an object containing the value.</returns>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "CODE" :
					oResult = _occupancyTypeBaseData.CODE;
					break;
				default:
					oResult = base.GetDataValue( name );
					break;
			}
			return oResult;
		}

		/// <summary>
		/// This method gets the schema table for the OccupancyType component. The
		/// schema table contains fields and their attributes (such as datatype
		/// and AllowNulls).
		/// </summary>
		/// <param name="oTable">A SchemaTable object containing the schema table for
		/// the OccupancyType component.</param>
		/// <returns>A Result object indicating the success/failure of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return OccupancyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method gets the schema table for the OccupancyType component. The
		/// schema table contains fields and their attributes (such as datatype
		/// and AllowNulls).
		/// </summary>
		/// <param name="oTable">A SchemaTable object containing the schema table for
		/// the OccupancyType component.</param>
		/// <returns>A Result object indicating the success/failure of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return OccupancyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns SuccessResult if successful.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{				
				case "CODE":
					if (value is System.String) {
						if ((string)value != _occupancyTypeBaseData.CODE) {
							_occupancyTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_occupancyTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value)) {
							_occupancyTypeBaseData.SetNull("CODE");
						}
						else {
							_occupancyTypeBaseData.SetNotNull("CODE");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value of all columns to that of the NULL value.
		/// </summary>
		public override void SetDefaultValues()
		{
			_occupancyTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_occupancyTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_occupancyTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_occupancyTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_occupancyTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
        #endregion

        #endregion
    }
}
