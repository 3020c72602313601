#region

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///     Middle Tier Business Collection Base Class for the <c>ApplWorkGroupLink</c> specification of 
    ///     the Building namespace. Your middle tier final business components should inherit from this base class to 
    ///     implement a collection of <c>ApplWorkGroupLink</c> components.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplWorkGroupLinkCollectionBase : LinkComponentCollection, IApplWorkGroupLinkCollectionBase, IPager
    {
        #region Private Collection Fields

        /// <summary>
        ///     Underlying strongly typed data store.
        /// </summary>
        private ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData =
            new ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData();

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes an <c>ApplWorkGroupLinkCollectionBase</c> instance.
        /// </summary>
        public ApplWorkGroupLinkCollectionBase()
        {
            // Assign the base table for this component.
            m_sTableName = "BLDGAPPLWORKGRPLINK";

            // Append key columns to the KeyColumns collection list.
            KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));

            // Append ID columns to the IDColumns collection list.
            IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));

            // Append parent linkage to parent collection
            ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));

            // Use method internally to assign default values to all properties.
            SetDefaultValues();
        }

        /// <summary>
        ///     Deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Streaming context.</param>
        public ApplWorkGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Assign the base table for this component.
            m_sTableName = "BLDGAPPLWORKGRPLINK";

            // Append key columns to the KeyColumns collection list.
            KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));

            // Append ID columns to the IDColumns collection list.
            IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));

            // Append parent linkage to parent collection
            ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));

            // Use method internally to assign default values to all properties.
            SetDefaultValues();
        }

        #endregion

        /// <summary>
        ///     Gets a moniker related to the children of this collection.
        /// </summary>
        /// <value>
        ///     A string containing the moniker name for the specific type of components the collection contains.
        /// </value>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.ApplWorkGroupLink"; }
        }

        #region Public Collection Properties

        /// <summary>
        ///     <para>
        ///         This property is the underlying implementation for the
        ///         
        ///         <see cref="ApplWorkGroupLink.ApplWorkGroup">ApplWorkGroup</see>
        ///         
        ///         collection property.
        ///     </para>
        /// </summary>
        /// <value>
        ///     This property gets or sets the <c>ApplWorkGroup</c> value.
        ///     <para>
        ///         This property has no default value.
        ///     </para>
        ///     <para>
        ///         This property maps to column APPLWORKGRP in table BLDGAPPLWORKGRPLINK.
        ///     </para>
        ///     <para>
        ///         You can set this property to Null or Empty to make it db null.
        ///         You can check for a db null by calling IsEmptyValue(responseObject) method. 
        ///         If you want to make a property have a db null, it is recommended to 
        ///         use NullDefault Type conversion property directly, instead of hard coding 
        ///         a number, empty or null elsewhere in the code.
        ///     </para>
        ///     <para>
        ///         This property automatically loads missing properties from the underlying data store for loaded 
        ///         collection components.
        ///     </para>
        /// </value>
        public virtual int ApplWorkGroup
        {
            get
            {
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();
                return _applWorkGroupLinkBaseData.APPLWORKGRP;
            }
            set
            {
                // 1. Check to see if component needs to be loaded.
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();

                // 2. Track bool to indicate level of change. OnPropertyChanged.
                bool bHasChanged = false;

                // 3. Property needs update.
                if (_applWorkGroupLinkBaseData.APPLWORKGRP != value)
                {
                    // 3.1 Set property as dirty
                    _applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                    // 3.2 Changed.
                    bHasChanged = true;
                    // 3.3 Need to validate
                    IsValid = false;
                    // 3.4 If key or ID is set to nil
                    if (IsEmptyValue(value))
                    {
                        // 3.4.1 Blank key columns.
                        ApplWorkGroupLinkKey = NullDefault.IntDefault;
                    }
                } // End if value changed.

                // 4. If key or ID is set to nil
                if (IsEmptyValue(value))
                {
                    _applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
                    _applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault;
                }
                else
                {
                    _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                    _applWorkGroupLinkBaseData.APPLWORKGRP = value;
                }

                // 5. On Changed. 
                if (bHasChanged) InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
            } // End Set
        } // End property

        /// <summary>
        ///     <para>
        ///         This property is the underlying implementation for the
        ///         
        ///         <see cref="ApplWorkGroupLink.ApplWorkGroupLinkKey">ApplWorkGroupLinkKey</see>
        ///         
        ///         collection property.
        ///     </para>
        /// </summary>
        /// <value>
        ///     This property gets or sets the <c>ApplWorkGroupLinkKey</c> value.
        ///     <para>
        ///         This property has no default value.
        ///     </para>
        ///     <para>
        ///         This property maps to column APPLWORKGROUPLINKKEY in table BLDGAPPLWORKGRPLINK.
        ///     </para>
        ///     <para>
        ///         You can set this property to Null or Empty to make it db null.
        ///         You can check for a db null by calling IsEmptyValue(responseObject) method. 
        ///         If you want to make a property have a db null, it is recommended to 
        ///         use NullDefault Type conversion property directly, instead of hard coding 
        ///         a number, empty or null elsewhere in the code.
        ///     </para>
        /// </value>
        public virtual int ApplWorkGroupLinkKey
        {
            get { return _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY; }
            set
            {
                // 1. Track bool to indicate level of change. OnPropertyChanged.
                bool bParentChange = false;
                bool bHasChanged = false;

                // 2. Property needs update.
                if (_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY != value)
                {
                    // 2.1 Set property as dirty
                    _applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                    // 2.2 Changed.
                    bHasChanged = true;
                    // 2.3 Need to validate
                    IsValid = false;
                    IsLoaded = false;
                    // 2.4 Notify parent
                    bParentChange = true;
                }

                // 3. If key or ID is set to nil
                if (IsEmptyValue(value))
                {
                    _applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                    _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                    _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = value;
                }

                // 4. Notify Parent
                if (bParentChange) NotifyParent();

                // 5. OnChanged
                if (bHasChanged) InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
            } // End Set
        } // End property

        /// <summary>
        ///     <para>
        ///         This property is the underlying implementation for the
        ///         
        ///         <see cref="ApplWorkGroupLink.WorkOccGroup">WorkOccGroup</see>
        ///         
        ///         collection property.
        ///     </para>
        /// </summary>
        /// <value>
        ///     This property gets or sets the <c>WorkOccGroup</c> value.
        ///     <para>
        ///         This property has no default value.
        ///     </para>
        ///     <para>
        ///         This property maps to column WORKOCCFILTERGRP in table BLDGAPPLWORKGRPLINK.
        ///     </para>
        ///     <para>
        ///         You can set this property to Null or Empty to make it db null.
        ///         You can check for a db null by calling IsEmptyValue(responseObject) method. 
        ///         If you want to make a property have a db null, it is recommended to 
        ///         use NullDefault Type conversion property directly, instead of hard coding 
        ///         a number, empty or null elsewhere in the code.
        ///     </para>
        ///     <para>
        ///         This property automatically loads missing properties from the underlying data store for loaded 
        ///         collection components.
        ///     </para>
        /// </value>
        public virtual int WorkOccGroup
        {
            get
            {
                if (CanAutoLoad("WORKOCCFILTERGRP")) LoadByKey();
                return _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
            }
            set
            {
                // 1. Check to see if component needs to be loaded.
                if (CanAutoLoad("WORKOCCFILTERGRP")) LoadByKey();

                // 2. Track bool to indicate level of change. OnPropertyChanged.
                bool bHasChanged = false;

                // 3. Property needs update.
                if (_applWorkGroupLinkBaseData.WORKOCCFILTERGRP != value)
                {
                    // 3.1 Set property as dirty
                    _applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                    // 3.2 Changed.
                    bHasChanged = true;
                    // 3.3 Need to validate
                    IsValid = false;
                    // 3.4 If key or ID is set to nil
                    if (IsEmptyValue(value))
                    {
                        // 3.4.1 Blank key columns.
                        ApplWorkGroupLinkKey = NullDefault.IntDefault;
                    }
                } // End if value changed.

                // 4. If key or ID is set to nil
                if (IsEmptyValue(value))
                {
                    _applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault;
                }
                else
                {
                    _applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = value;
                }

                // 5. On Changed. 
                if (bHasChanged) InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
            } // End Set
        } // End property

        #endregion

        #region Public Collection Properties Related to Interfaces

        /// <summary>
        ///     This method returns an indication of which system's license is required 
        ///     to use this component. 
        ///     It is used to determine whether a customer 
        ///     should be allowed to call the component if they are not licensed
        ///     for the underlying system. In this case, they will receive a licensing error
        ///     at runtime.
        /// </summary>
        /// <value>
        ///     A string indicating the license required to use this component.
        /// </value>
        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        #endregion

        /// <summary>
        ///     Accessor to the underlying data store that loads and persists components.
        /// </summary>
        ///
        /// <value>
        ///     The <c>ApplWorkGroupLinkBaseData</c> instance that is the underlying strongly
        ///     typed data store to be used by the underlying DBManager component to call stored procedures.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityNever)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _applWorkGroupLinkBaseData; }
        }

        #region DAL Interface Methods - DO NOT CALL

        /// <summary>
        ///     Retrieves the underlying value for a named data member from the underlying data store.
        ///     This method is called by the data access layer when processing the results
        ///     from read a stored procedure.
        /// </summary>
        /// <param name="name">Data name of the <c>ApplWorkGroupLink</c> property
        ///     to retrieve from the collection's current position.</param>
        /// <returns>The value of the named data property from the collection's current position.
        ///     If the named property does not exist, the base collection class is called to return a value.
        /// </returns>
        public override object GetDataValue(string name)
        {
            // 1. Define Return value.
            object oRetVal = null;

            // 2. Map the name to its column
            switch (name.ToUpper())
            {
                    // Property mapping to APPLWORKGROUPLINKKEY column
                case "APPLWORKGROUPLINKKEY":
                    oRetVal = _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
                    break;
                    // Property mapping to APPLWORKGRP column
                case "APPLWORKGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRetVal = _applWorkGroupLinkBaseData.APPLWORKGRP;
                    break;
                    // Property mapping to WORKOCCFILTERGRP column
                case "WORKOCCFILTERGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRetVal = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
                    break;
                default:
                    // No mapped column.
                    oRetVal = base.GetDataValue(name);
                    break;
            }

            // 5. Return requested value
            return oRetVal;
        }

        /// <summary>
        ///     Retrieves the <see cref="SchemaTable" /> describing the ApplWorkGroupLinkCollection component property data stored in the schema.
        /// </summary>
        /// <param name="oTable">If the result is <see cref="Result.IsSuccess" />, then this output parameter contains 
        ///      the <see cref="SchemaTable" /> that describes the properties of ApplWorkGroupLinkCollection..  If the result is not successful, 
        ///      then this output parameter is <see langword="null" /> in Visual Basic and <see langword="null" /> in C#..</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplWorkGroupLinkBase.GetSchemaTable(out oTable);
        } // End Method

        /// <summary>
        ///     Retrieves the <see cref="SchemaTable" /> describing the component property data stored in the schema.
        /// </summary>
        /// <param name="oTable">If the result is <see cref="Result.IsSuccess" />, then this output parameter contains 
        ///      the <see cref="SchemaTable" /> that describes the properties of ApplWorkGroupLinkCollection.  If the result is not successful, 
        ///      then this output parameter is <see langword="null" /> in Visual Basic and <see langword="null" /> in C#.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // 1. Clear local output
            oTable = null;
            // 2. Call static method
            return ApplWorkGroupLinkBase.GetSchemaTable(out oTable);
        } // End Method

        /// <summary>
        ///     Assigns a value to the named data member on the underlying data store.
        ///     This method is called by the data access layer when processing the results
        ///     from a stored procedure call
        ///      and for testing purpose.
        /// </summary>
        /// <param name="name">Data name of the <c>ApplWorkGroupLink</c> property to set in the current collection position.</param>
        /// <param name="value">Value to set the named data property to.</param>
        /// <returns>A Result indicating the success or failure of the method.</returns>
        public override Result SetDataValue(string name, object value)
        {
            // 1. Result
            Result oResult = Result.Success;

            // 2. Map the name to its column
            switch (name.ToUpper())
            {
                    // Property mapping to APPLWORKGROUPLINKKEY column
                case "APPLWORKGROUPLINKKEY":
                    // 2.1 Set property from Int.
                    if (value is int)
                    {
                        // Check to see if the new value is the same as the old value
                        if (((int) value) != _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY)
                        {
                            // 2.2.1 Set property as dirty
                            _applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                            // 2.2.3 Need to validate
                            IsValid = false;
                            IsLoaded = false;
                            _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = (int) value;
                            NotifyParent();
                            // 2.3 On Changed.
                            InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                        }
                        else
                        {
                            _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name,
                                                             "System.Int32",
                                                             Convert.ToString(value)));
                    }
                    break;
                    // Property mapping to APPLWORKGRP column
                case "APPLWORKGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    // 2.1 Set property from Int.
                    if (value is int)
                    {
                        // Check to see if the new value is the same as the old value
                        if (((int) value) != _applWorkGroupLinkBaseData.APPLWORKGRP)
                        {
                            // 2.2.1 Set property as dirty
                            _applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                            // 2.2.3 Need to validate
                            IsValid = false;
                            _applWorkGroupLinkBaseData.APPLWORKGRP = (int) value;
                            // 2.3 On Changed.
                            InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
                            // Are we setting the key value?
                            if (IsEmptyValue(value))
                            {
                                // 2.2.4 Clear all key and id columns.
                                SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
                        }
                        else
                        {
                            _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name,
                                                             "System.Int32",
                                                             Convert.ToString(value)));
                    }
                    break;
                    // Property mapping to WORKOCCFILTERGRP column
                case "WORKOCCFILTERGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    // 2.1 Set property from Int.
                    if (value is int)
                    {
                        // Check to see if the new value is the same as the old value
                        if (((int) value) != _applWorkGroupLinkBaseData.WORKOCCFILTERGRP)
                        {
                            // 2.2.1 Set property as dirty
                            _applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                            // 2.2.3 Need to validate
                            IsValid = false;
                            _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = (int) value;
                            // 2.3 On Changed.
                            InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                            // Are we setting the key value?
                            if (IsEmptyValue(value))
                            {
                                // 2.2.4 Clear all key and id columns.
                                SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
                        }
                        else
                        {
                            _applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name,
                                                             "System.Int32",
                                                             Convert.ToString(value)));
                    }
                    break;
                default:
                    // No mapped column.
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            // 3. Return result
            return oResult;
        } // End Method

        /// <summary>
        ///     Sets properties of this collection instance to their default values
        ///     defined in the database component's Column Specification.
        /// </summary>
        public override void SetDefaultValues()
        {
            // 9. initialize ApplWorkGroupLinkBaseData
            _applWorkGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _applWorkGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = Convert.ToInt32(1);
            _applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault;
            _applWorkGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _applWorkGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault;

            // 10. Set base default values.
            base.SetDefaultValues();
        } // End Method

        #endregion
    }
}
