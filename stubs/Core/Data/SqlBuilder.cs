// Stand-in for the absent framework: Welririx.Core.Data.SqlBuilder (a select built from common-id paths).
using System;
using System.Collections.Generic;
using System.Text;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>Builds a select from common-id paths: the tables (the first named and those joined to it
	/// through its foreign keys), the columns, the where operatives and the order; runs it on the provider.</summary>
	public class SqlBuilder
	{
		private readonly CDBProvider m_provider;
		private CDBSchema m_schema;
		private DBOperativeCollection m_where;
		private readonly DBOperativeCollection m_select = new DBOperativeCollection();
		private readonly DBOperativeCollection m_order = new DBOperativeCollection();

		public SqlBuilder(CDBProvider provider)
		{
			m_provider = provider;
			InitializeQuery();
		}

		/// <summary>Starts a new query: no tables, columns, conditions or order.</summary>
		public void InitializeQuery()
		{
			m_schema = new CDBSchema();
			m_where = new DBOperativeCollection();
			m_select.Clear();
			m_order.Clear();
		}

		public void SetAllWhereOperatives(DBOperativeCollection where)
		{
			m_where = where ?? new DBOperativeCollection();
		}

		/// <summary>Adds the table a path names ("FeeType"), or joins the one a path's column refers to ("FeeType.ApplicationType").</summary>
		public Result AddTableToQuery(string productFamily, string commonIDPath)
		{
			return new SchemaLoader(m_provider).AddToSchemaByCommonID(productFamily, commonIDPath, ref m_schema);
		}

		public void AddSelectColumn(string productFamily, string commonIDPath)
		{
			m_select.Add(new IDOperativeByCommonID(productFamily, commonIDPath));
		}

		public void AddOrderBy(string productFamily, string commonIDPath)
		{
			m_order.Add(new IDOperativeByCommonID(productFamily, commonIDPath));
		}

		/// <summary>Runs the select; the rows come back as one table; no rows reports NoDataFound.</summary>
		public Result ExecuteSql(ref DataSetPager pager)
		{
			DataSource source = new DataSource();
			source.Init(m_schema, m_provider);
			return source.Select_AsSingleTable(m_select, m_where, m_order, ref pager);
		}
	}
}
