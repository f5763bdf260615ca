// Stand-in for the product's own code: the named data sources (tables data_source and data_source_filter of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql): a data source is a query kept by name, a filter of it
// a query kept by the data source's and the filter's names. A query runs on the database of the named connection
// string of the configuration; it names its parameters as @Name, and the caller's values are bound to them (never
// written into the text). A data source's query answers rows of (serie, value[, second value[, alternate label]]),
// a filter's rows of (value[, name]).
namespace AlneDex.CommonBusiness.Entities.Common
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Npgsql;

    public class DataSourceRepository
    {
        /// <summary>The series of the data source, run with the parameters (and @CompanyCode), in the order of its rows.</summary>
        public CustomList<Serie> GetSeries(string dataSourceName, CustomList<Parameter> parameters, string connectionStringName, string companyCode)
        {
            string query = Definition("SELECT query FROM data_source WHERE name = @name", dataSourceName, null)
                ?? throw new KeyNotFoundException("Data source " + dataSourceName + " does not exist.");
            var values = new Dictionary<string, object> { { "CompanyCode", (object)companyCode ?? DBNull.Value } };
            if (parameters != null)
                foreach (Parameter parameter in parameters)
                    values[parameter.Name] = (object)parameter.Value ?? DBNull.Value;

            var series = new CustomList<Serie>();
            var byName = new Dictionary<string, Serie>();
            Run(connectionStringName, query, values, reader =>
            {
                string name = reader.IsDBNull(0) ? null : Convert.ToString(reader.GetValue(0));
                if (!byName.TryGetValue(name ?? string.Empty, out Serie serie))
                {
                    serie = new Serie { Name = name, Value = new CustomList<string>(), SecondValue = new CustomList<string>() };
                    serie.MarkOld();
                    byName.Add(name ?? string.Empty, serie);
                    series.Add(serie);
                }
                serie.Value.Add(Text(reader, 1));
                if (reader.FieldCount > 2)
                    serie.SecondValue.Add(Text(reader, 2));
                if (reader.FieldCount > 3 && serie.AlternateLabel == null)
                    serie.AlternateLabel = Text(reader, 3);
            });
            return series;
        }

        /// <summary>The values of the data source's filter: a value, named by the second column when it has one.</summary>
        public CustomList<Parameter> GetFilterData(string dataSourceName, string filterName, string connectionStringName)
        {
            string query = Definition("SELECT query FROM data_source_filter WHERE data_source_name = @name AND filter_name = @filter", dataSourceName, filterName)
                ?? throw new KeyNotFoundException("Filter " + filterName + " of data source " + dataSourceName + " does not exist.");
            var filterData = new CustomList<Parameter>();
            Run(connectionStringName, query, new Dictionary<string, object>(), reader =>
            {
                string value = Text(reader, 0);
                filterData.Add(new Parameter { Value = value, Name = reader.FieldCount > 1 ? Text(reader, 1) : value });
            });
            return filterData;
        }

        private static string Definition(string sql, string name, string filter)
        {
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("name", (object)name ?? DBNull.Value);
                if (filter != null)
                    command.Parameters.AddWithValue("filter", filter);
                return command.ExecuteScalar() as string;
            }
        }

        // Binds only the values that the query names.
        private static void Run(string connectionStringName, string query, Dictionary<string, object> values, Action<NpgsqlDataReader> read)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName ?? string.Empty]
                ?? throw new KeyNotFoundException("Connection string " + connectionStringName + " does not exist.");
            using (var connection = new NpgsqlConnection(settings.ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(query, connection))
                {
                    foreach (KeyValuePair<string, object> value in values)
                        if (query.IndexOf("@" + value.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                            command.Parameters.AddWithValue(value.Key, value.Value);
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            read(reader);
                }
            }
        }

        private static string Text(NpgsqlDataReader reader, int i)
        {
            return reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
