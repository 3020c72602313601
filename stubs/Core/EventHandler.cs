// Stand-in for the absent framework: Welririx.Core.EventHandler, IEventHandler and IEventHandlerBase (the formulas
// that set-up rows name by handler key, table Core.EVENTHANDLER).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
	}

	/// <summary>A formula: a handler, registered with the server application under its name, that an
	/// event with the given method signature runs.</summary>
	public interface IEventHandler : IEventHandlerBase
	{
		string HandlerName { get; set; }
		EventSignature Event { get; }
	}

	/// <summary>The event a handler answers: the signature of the method it is called as.</summary>
	[Serializable]
	public class EventSignature
	{
		public string MethodSignature { get; set; }

		public EventSignature(string methodSignature)
		{
			MethodSignature = methodSignature ?? "";
		}
	}

	/// <summary>A row of Core.EVENTHANDLER: the key, the name the handler is registered under, the
	/// event's method signature and the dates it is effective between.</summary>
	[Serializable]
	public class EventHandler : CoreRowComponent, IEventHandler
	{
		public const string SCOMPONENTMONIKER = "Welririx.Core.EventHandler";

		internal static readonly CoreTable Table = new CoreTable("Core", "Core", "EVENTHANDLER", "EventHandler", SCOMPONENTMONIKER,
			"HANDLERKEY", "HandlerKey", typeof(int),
			"HANDLERNAME", "HandlerName", typeof(string),
			"METHODSIG", "MethodSignature", typeof(string),
			"EFFDATE", "EffectiveDate", typeof(DateTime),
			"EXPDATE", "ExpireDate", typeof(DateTime));

		public EventHandler() : base(Table)
		{
		}

		public EventHandler(SerializationInfo info, StreamingContext context) : base(Table)
		{
		}

		public int HandlerKey
		{
			get { return Get<int>("HANDLERKEY"); }
			set { Set("HANDLERKEY", value); }
		}

		public string HandlerName
		{
			get { return Get<string>("HANDLERNAME"); }
			set { Set("HANDLERNAME", value); }
		}

		public EventSignature Event
		{
			get { return new EventSignature(Get<string>("METHODSIG")); }
		}

		public string MethodSignature
		{
			get { return Get<string>("METHODSIG"); }
			set { Set("METHODSIG", value); }
		}

		public DateTime EffectiveDate
		{
			get { return Get<DateTime>("EFFDATE"); }
			set { Set("EFFDATE", value); }
		}

		public DateTime ExpireDate
		{
			get { return Get<DateTime>("EXPDATE"); }
			set { Set("EXPDATE", value); }
		}

		/// <summary>The null record (no formula) and a handler within its dates are effective.</summary>
		public override bool IsEffective
		{
			get
			{
				if (IsNullRec)
					return true;
				DateTime today = ServerApplication.GetDateNow().Date;
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today)
					return false;
				return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today;
			}
		}
	}
}
