// Stand-in for the absent framework: Welririx.Core.Data query operatives (DBOperativeCollection, IDOperative, IDOperativeByCommonID, IDOpNestCollection, IDOpFreeForm).
using System;
using System.Collections.Generic;
using System.Text;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		Equal, EqualTo, Equals, IsEqual, Is, NotEqual, NotEquals, Not_Equal, Not, Greater, GreaterThan, GreaterOrEqual,
		GreaterThanOrEqualTo, Less, LessThan, LessThanOrEqual, LessThanOrEqualTo, IsNull, IsNotNull, Begins, BeginsWith,
		Like, NoCaseEqual, NoCaseGreaterThan, NoCaseGreaterThanOrEqual, NoCaseLessThanOrEqual
	}

	/// <summary>How an operative joins the one after it (Null, None and End join with AND).</summary>
	public enum Concatinator
	{
		And, AND = And, Or, OR = Or, Null, None, NONE = None, End
	}

	public enum OrderByDirection
	{
		Ascending, Descending
	}

	/// <summary>A part of a where clause (or a field to select or order by).</summary>
	public abstract class IDOperative
	{
		public Concatinator Concatinator = Concatinator.And;

		/// <summary>The SQL of the condition, adding its values as parameters.</summary>
		public abstract string ToSql(DBParameterCollection parameters);

		/// <summary>True when the SQL starts with its own AND or OR, so it is appended as it is.</summary>
		public virtual bool JoinsItself { get { return false; } }
	}

	/// <summary>A condition given as SQL text, appended as written ("AND APFEE.APKEY IN (12,15)").</summary>
	public class IDOpFreeForm : IDOperative
	{
		public string Sql;

		public IDOpFreeForm(string sql)
		{
			Sql = sql ?? "";
		}

		public override bool JoinsItself
		{
			get
			{
				string text = Sql.TrimStart().ToUpperInvariant();
				return text.StartsWith("AND ", StringComparison.Ordinal) || text.StartsWith("OR ", StringComparison.Ordinal);
			}
		}

		public override string ToSql(DBParameterCollection parameters)
		{
			return Sql.Trim();
		}
	}

	/// <summary>A column named by product family and "CommonID.ColumnCommonID", compared with a value.</summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public string ProductFamily;
		public string CommonIDPath;
		public ComparisonOperator Operator = ComparisonOperator.Equal;
		public object Value;
		public OrderByDirection Direction = OrderByDirection.Ascending;

		public IDOperativeByCommonID(string productFamily, string commonIDPath)
		{
			ProductFamily = productFamily;
			CommonIDPath = commonIDPath;
		}

		public IDOperativeByCommonID(string productFamily, string commonIDPath, OrderByDirection direction) : this(productFamily, commonIDPath)
		{
			Direction = direction;
		}

		public IDOperativeByCommonID(string productFamily, string commonIDPath, ComparisonOperator comparison, object value) : this(productFamily, commonIDPath)
		{
			Operator = comparison;
			Value = value;
		}

		public IDOperativeByCommonID(string productFamily, string commonIDPath, ComparisonOperator comparison, object value, Concatinator concatinator)
			: this(productFamily, commonIDPath, comparison, value)
		{
			Concatinator = concatinator;
		}

		/// <summary>The column the path names, with its table ("Priority.Description" is BLDGPRIORITY.DESCRIPT,
		/// "FeeType.FeeLibraryType.FeeCode" the FeeCode column of the table FeeType's FeeLibraryType refers to).</summary>
		public string ColumnName
		{
			get
			{
				SchemaTable table;
				SchemaColumn column;
				if (!SchemaRegistry.ResolvePath(ProductFamily, CommonIDPath, out table, out column))
					throw new InvalidOperationException("No column has the common id path " + ProductFamily + "." + CommonIDPath);
				return column == null ? table.Name + ".*" : table.Name + "." + column.Name;
			}
		}

		public override string ToSql(DBParameterCollection parameters)
		{
			string column = ColumnName;
			string name = "@o" + parameters.Count;
			bool isNullValue = Value == null || Value is DBNull || (Value is string && string.Equals((string)Value, "null", StringComparison.OrdinalIgnoreCase));
			switch (Operator)
			{
				case ComparisonOperator.IsNull:
					return column + " IS NULL";
				case ComparisonOperator.IsNotNull:
					return column + " IS NOT NULL";
				case ComparisonOperator.Is:
				case ComparisonOperator.Equal:
				case ComparisonOperator.EqualTo:
				case ComparisonOperator.Equals:
				case ComparisonOperator.IsEqual:
					if (isNullValue)
						return column + " IS NULL";
					break;
				case ComparisonOperator.Not:
				case ComparisonOperator.NotEqual:
				case ComparisonOperator.NotEquals:
				case ComparisonOperator.Not_Equal:
					if (isNullValue)
						return column + " IS NOT NULL";
					break;
			}
			parameters.Add(new DBParameter(name, Value));
			switch (Operator)
			{
				case ComparisonOperator.NotEqual:
				case ComparisonOperator.NotEquals:
				case ComparisonOperator.Not_Equal:
				case ComparisonOperator.Not: return column + " <> " + name;
				case ComparisonOperator.Greater:
				case ComparisonOperator.GreaterThan: return column + " > " + name;
				case ComparisonOperator.GreaterOrEqual:
				case ComparisonOperator.GreaterThanOrEqualTo: return column + " >= " + name;
				case ComparisonOperator.Less:
				case ComparisonOperator.LessThan: return column + " < " + name;
				case ComparisonOperator.LessThanOrEqual:
				case ComparisonOperator.LessThanOrEqualTo: return column + " <= " + name;
				case ComparisonOperator.Begins:
				case ComparisonOperator.BeginsWith: return column + " LIKE " + name + " || '%'";
				case ComparisonOperator.Like: return column + " LIKE " + name;
				case ComparisonOperator.NoCaseEqual: return "UPPER(" + column + ") = UPPER(" + name + ")";
				case ComparisonOperator.NoCaseGreaterThan: return "UPPER(" + column + ") > UPPER(" + name + ")";
				case ComparisonOperator.NoCaseGreaterThanOrEqual: return "UPPER(" + column + ") >= UPPER(" + name + ")";
				case ComparisonOperator.NoCaseLessThanOrEqual: return "UPPER(" + column + ") <= UPPER(" + name + ")";
				default: return column + " = " + name;
			}
		}
	}

	/// <summary>A bracketed group: its members joined by the inner concatinator, the group joined to
	/// the next operative by the outer one.</summary>
	public class IDOpNestCollection : IDOperative
	{
		public DBOperativeCollection Members;
		public Concatinator Inner = Concatinator.And;

		public IDOpNestCollection(DBOperativeCollection members)
		{
			Members = members;
		}

		public IDOpNestCollection(DBOperativeCollection members, Concatinator inner, Concatinator outer)
		{
			Members = members;
			Inner = inner;
			Concatinator = outer;
		}

		public override string ToSql(DBParameterCollection parameters)
		{
			string sql = Members.ToSql(parameters, Inner);
			return sql.Length == 0 ? "" : "(" + sql + ")";
		}
	}

	/// <summary>A list of operatives: fields to select or order by, or the parts of a where clause.</summary>
	public class DBOperativeCollection : List<IDOperative>
	{
		/// <summary>The operatives by common id among the given ones and in their bracketed groups.</summary>
		public static IEnumerable<IDOperativeByCommonID> ByCommonID(DBOperativeCollection operatives)
		{
			foreach (IDOperative operative in operatives ?? new DBOperativeCollection())
			{
				IDOperativeByCommonID byCommonID = operative as IDOperativeByCommonID;
				if (byCommonID != null)
					yield return byCommonID;
				IDOpNestCollection nest = operative as IDOpNestCollection;
				if (nest != null)
				{
					foreach (IDOperativeByCommonID member in ByCommonID(nest.Members))
						yield return member;
				}
			}
		}

		/// <summary>The where clause of the members, each joined to the next by its concatinator.</summary>
		public string ToSql(DBParameterCollection parameters)
		{
			return ToSql(parameters, null);
		}

		internal string ToSql(DBParameterCollection parameters, Concatinator? joiner)
		{
			StringBuilder sql = new StringBuilder();
			IDOperative previous = null;
			foreach (IDOperative operative in this)
			{
				string part = operative.ToSql(parameters);
				if (part.Length == 0)
					continue;
				if (operative.JoinsItself)
				{
					// The first condition cannot start with a joiner: it is dropped there.
					if (previous == null)
						part = part.Substring(part.IndexOf(' ') + 1);
					sql.Append(previous == null ? "" : " ").Append(part);
					previous = operative;
					continue;
				}
				if (previous != null)
				{
					Concatinator concatinator = joiner ?? previous.Concatinator;
					sql.Append(concatinator == Concatinator.Or ? " OR " : " AND ");
				}
				sql.Append(part);
				previous = operative;
			}
			return sql.ToString();
		}
	}
}
