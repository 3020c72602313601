// Stand-in for the absent framework: Welririx.Core.ServerApplication (creates components by moniker; the clock).
using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>The host side: creates a component of the class a moniker names, for a user.</summary>
	public static class ServerApplication
	{
		private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>(StringComparer.Ordinal);

		/// <summary>A new component of the class whose full name is the moniker, working for the
		/// user; null when no loaded (or loadable) assembly has the class.</summary>
		public static IComponent NewComponent(string moniker, object parent, UserInfo userInfo)
		{
			Type type = GetComponentType(moniker);
			if (type == null)
				return null;
			IComponent component = (IComponent)Activator.CreateInstance(type);
			component.UserInfo = userInfo;
			Component created = component as Component;
			if (created != null)
				created.InitComponent();
			return component;
		}

		public static IComponent NewComponent(string moniker, UserInfo userInfo)
		{
			return NewComponent(moniker, null, userInfo);
		}

		/// <summary>The class a moniker names: found in the loaded assemblies, else in the assembly
		/// named by the moniker or one of its leading parts (Welririx.CDR.Building for Welririx.CDR.Building.X).</summary>
		public static Type GetComponentType(string moniker)
		{
			if (string.IsNullOrEmpty(moniker))
				return null;
			lock (s_types)
			{
				Type type;
				if (s_types.TryGetValue(moniker, out type))
					return type;
				type = FindLoaded(moniker);
				for (string name = moniker; type == null && name.LastIndexOf('.') > 0; )
				{
					name = name.Substring(0, name.LastIndexOf('.'));
					try
					{
						type = Assembly.Load(new AssemblyName(name)).GetType(moniker);
					}
					catch (System.IO.IOException)
					{
					}
					catch (BadImageFormatException)
					{
					}
				}
				if (type != null && (type.IsAbstract || !typeof(IComponent).IsAssignableFrom(type)))
					type = null;
				if (type != null)
					s_types[moniker] = type;
				return type;
			}
		}

		private static Type FindLoaded(string moniker)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.IsDynamic)
					continue;
				Type type = assembly.GetType(moniker);
				if (type != null)
					return type;
			}
			return null;
		}

		/// <summary>Builds select schemas by common id on the provider's database.</summary>
		public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.DBProvider provider)
		{
			return new Welririx.Core.Data.SchemaLoader(provider);
		}

		/// <summary>The clock.</summary>
		public static DateTime GetDateNow()
		{
			return DateTime.Now;
		}

		public static DateTime GetDateToday()
		{
			return GetDateNow().Date;
		}
	}
}
