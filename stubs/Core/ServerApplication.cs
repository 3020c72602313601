// Stand-in for the absent framework: Welririx.Core.ServerApplication (creates components by moniker; the clock).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Welririx.Core.Business;
using Welririx.Core.Configuration;

namespace Welririx.Core
{
	/// <summary>The host side: creates a component of the class a moniker names, for a user.</summary>
	public static class ServerApplication
	{
		private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>(StringComparer.Ordinal);
		private static readonly AsyncLocal<UserInfo> s_currentUser = new AsyncLocal<UserInfo>();
		private static readonly ConditionalWeakTable<object, EventRegistry> s_events = new ConditionalWeakTable<object, EventRegistry>();
		private static readonly List<AgencyPageExtension> s_pageExtensions = new List<AgencyPageExtension>();

		/// <summary>The user the host last named on this flow of work; components created without a
		/// user (NewComponent&lt;T&gt;()) work for this user.</summary>
		public static UserInfo CurrentUser
		{
			get { return s_currentUser.Value; }
			set { s_currentUser.Value = value; }
		}

		/// <summary>A new component of the class whose full name is the moniker, working for the
		/// user; null when no loaded (or loadable) assembly has the class.</summary>
		public static IComponent NewComponent(string moniker, object parent, UserInfo userInfo)
		{
			Type type = GetComponentType(moniker);
			return type == null ? null : Create(type, userInfo);
		}

		private static IComponent Create(Type type, UserInfo userInfo)
		{
			if (userInfo != null)
				CurrentUser = userInfo;
			IComponent component = (IComponent)Activator.CreateInstance(type);
			component.UserInfo = userInfo ?? CurrentUser;
			Component created = component as Component;
			if (created != null)
				created.InitComponent();
			return component;
		}

		/// <summary>A new component of the class T names (a class, or the class of an interface IX: X
		/// in the same namespace, else the one loaded class that implements it), for the current user;
		/// null when there is none.</summary>
		public static T NewComponent<T>() where T : class
		{
			Type type = typeof(T);
			if (type.IsInterface)
			{
				string name = type.Name.StartsWith("I", StringComparison.Ordinal) ? type.Name.Substring(1) : type.Name;
				Type named = GetComponentType(type.Namespace + "." + name);
				type = named != null && type.IsAssignableFrom(named) ? named : FindImplementation(type);
			}
			else if (type.IsAbstract || !typeof(IComponent).IsAssignableFrom(type))
				type = null;
			return type == null ? null : Create(type, CurrentUser) as T;
		}

		private static Type FindImplementation(Type contract)
		{
			Type found = null;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (Type type in ModuleTypes(assembly))
				{
					if (type == null || type.IsAbstract || type.IsInterface || !contract.IsAssignableFrom(type) || !typeof(IComponent).IsAssignableFrom(type))
						continue;
					if (found != null)
						return null;
					found = type;
				}
			}
			return found;
		}

		/// <summary>The types of a loaded Welririx assembly (none for another assembly): those that load, when some do not.</summary>
		internal static Type[] ModuleTypes(Assembly assembly)
		{
			if (assembly.IsDynamic || !assembly.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal))
				return Type.EmptyTypes;
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types;
			}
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

		/// <summary>Names a class: the namespace and class name a moniker ("Welririx.CDR.Building.X") stands
		/// for; with mustExist the class must be among the loaded components.</summary>
		public static Result GetMoniker(string name, bool mustExist, ref Moniker moniker)
		{
			if (string.IsNullOrEmpty(name) || name.LastIndexOf('.') <= 0)
				return new Result(2090, ResultSeverity.Error, "'" + name + "' is not a moniker.");
			if (mustExist && GetComponentType(name) == null)
				return new Result(2091, ResultSeverity.Error, "No component class for " + name);
			moniker = new Moniker(name.Substring(0, name.LastIndexOf('.')), name.Substring(name.LastIndexOf('.') + 1));
			return Result.Success;
		}

		/// <summary>Finds the assembly that holds the moniker's class and keeps it in the moniker.</summary>
		public static Result LoadMonikerAssembly(Moniker moniker)
		{
			if (moniker == null)
				return new Result(2090, ResultSeverity.Error, "No moniker.");
			Type type = GetComponentType(moniker.Namespace + "." + moniker.ClassName);
			if (type == null)
				return new Result(2091, ResultSeverity.Error, "No component class for " + moniker.Namespace + "." + moniker.ClassName);
			moniker.Assembly = type.Assembly;
			return Result.Success;
		}

		#region events (formulas) and agency events

		/// <summary>What the host runs for a formula or an agency event: it may set the value it returns.</summary>
		public delegate Result EventHandlerMethod(UserInfo user, ref object value, object[] args);

		/// <summary>The handlers a host has registered for one database.</summary>
		private sealed class EventRegistry
		{
			public readonly Dictionary<string, EventHandlerMethod> Formulas = new Dictionary<string, EventHandlerMethod>(StringComparer.OrdinalIgnoreCase);
			public readonly Dictionary<string, List<EventHandlerMethod>> AgencyEvents = new Dictionary<string, List<EventHandlerMethod>>(StringComparer.OrdinalIgnoreCase);
		}

		private static EventRegistry RegistryOf(UserInfo user)
		{
			if (user == null || user.UsersDefaultProvider == null)
				return null;
			return s_events.GetValue(user.UsersDefaultProvider.Database, key => new EventRegistry());
		}

		/// <summary>Registers a formula: adds its row to Core.EVENTHANDLER in the user's database and keeps the
		/// method to run under its name; set-up rows then name it by the handler's key.</summary>
		public static Result RegisterEventHandler(UserInfo user, string name, string methodSignature, EventHandlerMethod method, out IEventHandler handler)
		{
			handler = (IEventHandler)NewComponent(EventHandler.SCOMPONENTMONIKER, null, user);
			handler.HandlerName = name;
			((EventHandler)handler).MethodSignature = methodSignature;
			Result result = handler.Add();
			if (result.IsSuccess)
			{
				EventRegistry registry = RegistryOf(user);
				lock (registry)
					registry.Formulas[name] = method;
			}
			return result;
		}

		/// <summary>Runs the formula whose handler key is given (its row names the registered method) with
		/// the arguments; the value it returns comes back in returnValue.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, UserInfo user, out object returnValue, params object[] args)
		{
			returnValue = null;
			if (handlerKey <= 1)
				return new Result(2092, ResultSeverity.Error, "No event handler is named (key " + handlerKey + ").");
			IEventHandler handler = (IEventHandler)NewComponent(EventHandler.SCOMPONENTMONIKER, null, user);
			handler.HandlerKey = handlerKey;
			Result result = handler.LoadByKey();
			if (!result.IsSuccess)
				return result;
			if (result.IsNoDataFound)
				return new Result(2093, ResultSeverity.Error, "No event handler has the key " + handlerKey + ".");
			EventHandlerMethod method = null;
			EventRegistry registry = RegistryOf(user);
			lock (registry)
				registry.Formulas.TryGetValue(handler.HandlerName, out method);
			if (method == null)
				return new Result(2094, ResultSeverity.Error, "The event handler '" + handler.HandlerName + "' is not registered.");
			object value = null;
			result = method(user, ref value, args ?? new object[0]);
			returnValue = value;
			return result ?? Result.Success;
		}

		/// <summary>Registers a handler the agency runs for an event of a class (moniker and event name).</summary>
		public static void RegisterAgencyEvent(UserInfo user, string moniker, string eventName, EventHandlerMethod method)
		{
			EventRegistry registry = RegistryOf(user);
			lock (registry)
			{
				List<EventHandlerMethod> handlers;
				if (!registry.AgencyEvents.TryGetValue(moniker + "." + eventName, out handlers))
					registry.AgencyEvents[moniker + "." + eventName] = handlers = new List<EventHandlerMethod>();
				handlers.Add(method);
			}
		}

		/// <summary>Runs every handler registered for the event of the class, in order, until one fails; the
		/// state passes from one to the next. With none registered it reports so and succeeds.</summary>
		public static Result InvokeAllAgencyEvents(string moniker, string eventName, UserInfo user, ref object state, params object[] args)
		{
			List<EventHandlerMethod> handlers = null;
			EventRegistry registry = RegistryOf(user);
			if (registry != null)
			{
				lock (registry)
				{
					if (registry.AgencyEvents.TryGetValue(moniker + "." + eventName, out handlers))
						handlers = new List<EventHandlerMethod>(handlers);
				}
			}
			if (handlers == null || handlers.Count == 0)
				return new Result(Result.SUCCESS_CODE, ResultSeverity.Information, "No agency handler for " + moniker + "." + eventName + ".");
			Result result = Result.Success;
			foreach (EventHandlerMethod handler in handlers)
			{
				result.Add(handler(user, ref state, args ?? new object[0]) ?? Result.Success);
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		#endregion

		#region configuration and page extensions

		/// <summary>The configurations by name ("CDR").</summary>
		public static ConfigContext ConfigContext { get; } = new ConfigContext();

		/// <summary>The display texts of enumerations.</summary>
		public static EnumerationsConfig EnumerationsConfig { get; } = new EnumerationsConfig();

		/// <summary>The page extensions registered for the class names given.</summary>
		public static Result GetPageExtensionCollection(ArrayList classNames, ref AgencyPageExtensionColl extensions)
		{
			extensions = new AgencyPageExtensionColl();
			lock (s_pageExtensions)
			{
				foreach (AgencyPageExtension extension in s_pageExtensions)
				{
					foreach (object name in classNames ?? new ArrayList())
					{
						if (string.Equals(extension.ClassName, name as string, StringComparison.OrdinalIgnoreCase))
							extensions.List.Add(extension);
					}
				}
			}
			return extensions.List.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		#endregion

		/// <summary>Builds select schemas by common id on the provider's database.</summary>
		public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.CDBProvider provider)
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
