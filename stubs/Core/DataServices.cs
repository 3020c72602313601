// Stand-in for the absent framework: Welririx.Core.DataServices (given SQL on the user's database).
using System;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Runs given SQL as written on a provider's database ([DBTOWNER] becomes the provider's owner).</summary>
	public static class DataServices
	{
		/// <summary>Runs a select; the rows come back as the first table of the data set, and a
		/// select with no rows reports NoDataFound.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, ref DataSet dataSet)
		{
			try
			{
				dataSet = provider.Select(sql, parameters);
				return dataSet.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2060, ResultSeverity.Error, e);
			}
		}

		/// <summary>Runs a select; its rows are read (and the command closed) before the reader comes back.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			reader = null;
			try
			{
				DataSet dataSet = provider.Select(sql, parameters);
				reader = dataSet.Tables[0].CreateDataReader();
				return dataSet.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2060, ResultSeverity.Error, e);
			}
		}

		/// <summary>Runs a statement that returns no rows.</summary>
		public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
		{
			try
			{
				provider.Execute(sql, parameters);
				return Result.Success;
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2061, ResultSeverity.Error, e);
			}
		}
	}
}
