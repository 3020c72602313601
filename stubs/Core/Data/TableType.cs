// Stand-in for the absent framework: Welririx.Core.Data.TableType.
using System;

namespace Welririx.Core.Data
{
	/// <summary>Kinds of table a schema names; only a label here, the data layer treats all tables alike.</summary>
	[Flags]
	public enum TableType
	{
		Default = 0, Table = 0, Normal = 0, Regular = 0, RegularTable = 0, Standard = 0, STANDARD = 0, STANDARDTABLE = 0,
		Static = 1, Welririx = 2, VALIDSET = 4, Code = 4, CODE = 4, Look_up = 4, Validate = 4, SETUPTABLE = 4,
		Transaction = 8, Link = 16, LinkTable = 16, Base = 32, BASE = 32, BaseTable = 32, BASEPLUSLOG = 64,
		APP = 128, AgencyLevel = 256, AuditIT = 512, HasAudit = 512, Both = 1024, Business = 2048, BusinessComponent = 2048,
		BusinessObject = 2048, BusinessTable = 2048, COMPONENT = 4096, Component = 4096, ComponentAnchor = 4096,
		ChildData = 8192, Class = 16384, Collection = 32768, CustomBO = 65536, Data = 131072, DataTable = 131072,
		Entity = 262144, GlobalConfiguration = 524288, Graph = 1048576, HumanInvolvedProcess = 2097152,
		IMMUTABLEMUTABLE = 4194304, IsApplicationObject = 8388608, Keyed = 16777216, Master = 33554432,
		Moduled = 67108864, MultiRecord = 134217728, NTable = 268435456, N_ROW = 268435456, ObjectTable = 268435456, OWNER = 268435456,
		PRIMARY = 268435456, ParentLinkage = 268435456, Permanent = 536870912, Permit = 536870912,
		PersistedTable = 536870912, Persistent = 536870912, Searchable = 1073741824, Single = 1073741824,
		SingleKeySurrogateTable = 1073741824, SubobjectTable = 1073741824, TableWithAttachments = 1073741824,
		U = 1073741824, USER = 1073741824, USR = 1073741824, UseEffectiveDate = 1073741824, UseName = 1073741824,
		UserDefinedTable = 1073741824, VTable = 1073741824, WithDataViewHistory = 1073741824, XTable = 1073741824
	}
}
