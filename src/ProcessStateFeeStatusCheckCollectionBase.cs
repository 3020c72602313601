using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Building
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateFeeStatusCheckCollectionBase : ComponentCollection, IProcessStateFeeStatusCheckCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        private ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();

        public ProcessStateFeeStatusCheckCollectionBase()
        {
            this.m_sTableName = "BLDGPROCSTATECHKFEE";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGPROCSTATECHKFEEKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        public ProcessStateFeeStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "BLDGPROCSTATECHKFEE";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGPROCSTATECHKFEEKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.ProcessStateFeeStatusCheck";
            }
        }

        public virtual int FeeType
        {
            get
            {
                if (base.CanAutoLoad("APBLDGFEETYPEKEY"))
                {
                    base.LoadByKey();
                }
                return this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY;
            }
            set
            {
                if (base.CanAutoLoad("APBLDGFEETYPEKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY != value)
                {
                    this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGFEETYPEKEY");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateFeeStatusCheckBaseData.SetNull("APBLDGFEETYPEKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGFEETYPEKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("APBLDGFEETYPEKEY", this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY);
                }
            }
        }

        public virtual int ProcessStateFeeStatusCheckKey
        {
            get
            {
                return this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY != value)
                {
                    this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKFEEKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKFEEKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKFEEKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = value;
                }
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("APBLDGPROCSTATECHKFEEKEY", this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY);
                }
            }
        }

        public virtual int ProcessStateStatusCheck
        {
            get
            {
                if (base.CanAutoLoad("APBLDGPROCSTATECHKKEY"))
                {
                    base.LoadByKey();
                }
                return this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
            }
            set
            {
                if (base.CanAutoLoad("APBLDGPROCSTATECHKKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
                {
                    this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                    this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._processStateFeeStatusCheckBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object obj2 = null;
            string str = name.ToUpper();
            switch (str)
            {
                case "APBLDGFEETYPEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY;
                    break;
                case "APBLDGPROCSTATECHKFEEKEY":
                    obj2 = this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY;
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                    break;
                default:
                    obj2 = base.GetDataValue(name);
                    break;
            }
            return obj2;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
            return result;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            Result result = ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result success = Result.Success;
            string str = name.ToUpper();
            switch (str)
            {
                case "APBLDGFEETYPEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY)
                        {
                            this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGFEETYPEKEY");
                            this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = (int) value;
                            base.InternalOnPropertyChanged("APBLDGFEETYPEKEY", this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateFeeStatusCheckBaseData.SetNull("APBLDGFEETYPEKEY");
                        }
                        else
                        {
                            this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGFEETYPEKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d6b, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKFEEKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY)
                        {
                            this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKFEEKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("APBLDGPROCSTATECHKFEEKEY", this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKFEEKEY");
                        }
                        else
                        {
                            this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKFEEKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d6b, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
                        {
                            this._processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                            this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int) value;
                            base.InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                        }
                        else
                        {
                            this._processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d6b, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    success = base.SetDataValue(name, value);
                    break;
            }
            return success;
        }

        public override void SetDefaultValues()
        {
            this._processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            this._processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
            this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = NullDefault.IntDefault;
            this._processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
            this._processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            this._processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._processStateFeeStatusCheckBaseData.STAT = "U";
            base.SetDefaultValues();
        }
    }
}
