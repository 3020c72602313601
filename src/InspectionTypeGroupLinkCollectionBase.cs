using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
      ///<summary><para>Collection representation of InspectionTypeGroupLink.</para></summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class InspectionTypeGroupLinkCollectionBase : LinkComponentCollection, IInspectionTypeGroupLinkCollectionBase
      {
            #region Member Variables
            private InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();
            #endregion

            #region Constructors
            /// <summary>
            /// Default constructor
            /// </summary>
            public InspectionTypeGroupLinkCollectionBase()
            {
                  m_sTableName = "BLDGINSPTYPEGRPLINK";
                  KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
                  KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
                  ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
                  ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
                  SetDefaultValues();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="info"></param>
            /// <param name="context"></param>
            public InspectionTypeGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                  :
                  base(info, context)
            {
                  m_sTableName = "BLDGINSPTYPEGRPLINK";
                  KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
                  KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
                  ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
                  ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
                  SetDefaultValues();
            }
            #endregion

            #region IInspectionTypeGroupLinkCollection Members

            /// <summary>
            /// The type name of the child items in the collection
            /// </summary>
            protected override string ChildMoniker
            {
                  get
                  {
                        return "Welririx.CDR.Building.InspectionTypeGroupLink";
                  }
            }
            /// <summary><para>Gets or sets value for FILTERGRP.</para><para>Required: Yes.</para><para>Data type:System.Int32[DBTYPE_I4].</para><para>Attribute of BLDGINSPTYPEGRPLINK.BLDGFILTERGRPKEY.</para></summary>
            public virtual int FilterGroup
            {
                  get
                  {
                        return _inspectionTypeGroupLinkBaseData.FILTERGRP;
                  }
                  set
                  {
                        bool notifyParent = false;
                        bool notifyChange = false;
                        if (_inspectionTypeGroupLinkBaseData.FILTERGRP != value)
                        {
                              _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                              notifyChange = true;
                              IsValid = false;
                              IsLoaded = false;
                              notifyParent = true;
                        }
                        if (Component.IsEmptyValue(value))
                        {
                              _inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
                              _inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                        }
                        else
                        {
                              _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                              _inspectionTypeGroupLinkBaseData.FILTERGRP = value;
                        }
                        if (notifyParent)
                        {
                              NotifyParent();
                        }
                        if (notifyChange)
                        {
                              InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                        }
                  }
            }
            /// <summary><para>Gets or sets value for INSPTYPE.</para><para>Required: Yes.</para><para>Data type:System.Int32[DBTYPE_I4].</para><para>Attribute of BLDGINSPTYPEGRPLINK.APBLDGINSPTYPEKEY.</para></summary>
            public virtual int InspectionType
            {
                  get
                  {
                        return _inspectionTypeGroupLinkBaseData.INSPTYPE;
                  }
                  set
                  {
                        bool notifyParent = false;
                        bool notifyChange = false;
                        if (_inspectionTypeGroupLinkBaseData.INSPTYPE != value)
                        {
                              _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                              notifyChange = true;
                              IsValid = false;
                              IsLoaded = false;
                              notifyParent = true;
                        }
                        if (Component.IsEmptyValue(value))
                        {
                              _inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
                              _inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
                        }
                        else
                        {
                              _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                              _inspectionTypeGroupLinkBaseData.INSPTYPE = value;
                        }
                        if (notifyParent)
                        {
                              NotifyParent();
                        }
                        if (notifyChange)
                        {
                              InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                        }
                  }
            }
            #endregion

            #region Public Methods
            /// <summary>The DC's license information. Environment\Solution</summary>
            public override string SystemLicense
            {
                  get
                  {
                        return "CDR Building Permits";
                  }
            }
            /// <summary>
            /// Accessor for Component data
            /// </summary>
            [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
            public override IComponentData UnderlyingDataStore
            {
                  get
                  {
                        return _inspectionTypeGroupLinkBaseData;
                  }
            }
            /// <summary>
            /// The GetDataValue method will be used to get data attribute values by name
            /// </summary>
            public override object GetDataValue(string name)
            {
                  System.Object oValue = null;
                  switch (name.ToUpper())
                  {
                        case "FILTERGRP":
                              oValue = _inspectionTypeGroupLinkBaseData.FILTERGRP;
                              break;

                        case "INSPTYPE":
                              oValue = _inspectionTypeGroupLinkBaseData.INSPTYPE;
                              break;

                        default:
                              oValue = base.GetDataValue(name);
                              break;
                  }
                  return oValue;
            }

            public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
            {
                  return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
            }

            protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
            {
                  oTable = null;
                  return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
            }
            /// <summary>
            /// The SetDataValue method will be used to set data attribute values by name
            /// </summary>
            public override Welririx.Core.Result SetDataValue(string name, object value)
            {
                  Welririx.Core.Result oResult = Welririx.Core.Result.Success;
                  switch (name.ToUpper())
                  {
                        case "FILTERGRP":
                              if (value is System.Int32)
                              {
                                    if (Convert.ToInt32(value) != _inspectionTypeGroupLinkBaseData.FILTERGRP)
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                                          IsValid = false;
                                          IsLoaded = false;
                                          _inspectionTypeGroupLinkBaseData.FILTERGRP = ((System.Int32)value);
                                          NotifyParent();
                                          InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                                    }
                                    if (Component.IsEmptyValue(value))
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
                                    }
                                    else
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                                    }
                              }
                              else
                              {
                                    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
                              }
                              break;

                        case "INSPTYPE":
                              if (value is System.Int32)
                              {
                                    if (Convert.ToInt32(value) != _inspectionTypeGroupLinkBaseData.INSPTYPE)
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                                          IsValid = false;
                                          IsLoaded = false;
                                          _inspectionTypeGroupLinkBaseData.INSPTYPE = ((System.Int32)value);
                                          NotifyParent();
                                          InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                                    }
                                    if (Component.IsEmptyValue(value))
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
                                    }
                                    else
                                    {
                                          _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                                    }
                              }
                              else
                              {
                                    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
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
                  _inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
                  _inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                  _inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                  _inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
                  _inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
                  _inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
                  base.SetDefaultValues();
            }
            #endregion
      }
}
