// Stand-in for the absent framework: Welririx.Core.Attributes.ClientVisibility and VisibilityLevel.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Says how far a member is shown to clients; a label only here.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			ADO, AccessForInheritOnly, Active, ActiveXPublic, Adapter, All, AllSerialization, AlwaysVisible, Anonymous, Api,
			AvailableToTheWindowsClient, BaseProperty, CDRWebClientOnly, CLIENT, Class, Client, ClientCanSerialize,
			ClientHide, ClientInternalUse, ClientLogic, ClientMethodsOnly, ClientOnly, ClientService, Data,
			Debug, DebugLocal, DetailedStructure, ExplicitAllow, ExtensionMethods, External, ForServerUseLevel, ForceOn,
			Foundation, Framework, General, HIDDEN, Hidden, HighVisibility, Hmc, INTERNAL, INTERNAL_USE_ONLY,
			INTRA_ASSEMBLY, Important, IncludeReadOnly, InstanceMember, Internal, InternalAccessOnly, InternalOnly,
			InternalUseOnly, LOCAL, Local, Member, Memento, MustNotSerialize, NONECLIENT, NameAndValueHidden, Never,
			NeverVisible, NoDataExchange, NoVisibility, NonVisibleClient, None, NotVisible, Nothing, Obfuscate,
			ObjectModelOnly, PERMITAPI, PermanentlyHide, Platform, Private, PrivateClient, PrivateScope,
			PrivateToAssembly, PrivateVisibility, Protected, Public, PublicExtendedInternal, PublicPartial,
			PublicPartialLevel, Publish, ReadOnly, ReadWriteLevel, Remote, Restricted, RestrictedClient, Root, SAAS,
			Server, ServerOnly, ShowAll, System, SystemDeveloper, SystemOnly, Trusted, TypeMembers, UIAssistant,
			VISIBLE_INTERNAL, ViaRestrictedProperty, VisibilityNever, VisibilityNone, Visible, VisibleClientPayload,
			VisibleInMost, VisibleToAll, VisibleToClients, WebClientOnly
		}

		/// <summary>Shown to clients (the default level).</summary>
		public ClientVisibility() : this(VisibilityLevel.Visible)
		{
		}

		public ClientVisibility(VisibilityLevel level)
		{
		}

		public ClientVisibility(Welririx.Core.Attributes.VisibilityLevel level)
		{
		}
	}

	/// <summary>The levels callers name without the attribute class.</summary>
	public enum VisibilityLevel
	{
		ClientSide, Hidden
	}
}
