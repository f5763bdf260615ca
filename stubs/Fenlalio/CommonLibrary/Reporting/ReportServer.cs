// Stand-in for the report server (an outside server that keeps the reports, their parameters, and renders them): its
// catalog is kept in the tables report, report_parameter and report_parameter_value of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql (a report by its path: label, description, the query of its
// data); it renders a report in its plainest form: a PDF with the label, the parameters' values and its data as a table.
// The report's query names its parameters as @Name; their values are bound to them, never written into the text.
namespace Fenlalio.CommonLibrary.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    public class ReportServer
    {
        /// <summary>The label and description of the report at that path; false when the server has no such report.</summary>
        public bool GetReport(string reportPath, out string label, out string description)
        {
            label = description = null;
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT label, description FROM report WHERE path = @path"))
            {
                command.Parameters.AddWithValue("path", (object)reportPath ?? DBNull.Value);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return false;
                    label = reader.IsDBNull(0) ? null : reader.GetString(0);
                    description = reader.IsDBNull(1) ? null : reader.GetString(1);
                    return true;
                }
            }
        }

        /// <summary>The report's parameters in order (id, name, prompt, type, is_required, is_multi_selection, value).</summary>
        public DataTable GetParameters(string reportPath)
        {
            return Table("SELECT id, name, prompt, type, is_required, is_multi_selection, value FROM report_parameter WHERE report_path = @path ORDER BY position, id", "path", reportPath);
        }

        /// <summary>The values a parameter may take (name, value), in order.</summary>
        public DataTable GetPermittedValues(long parameterId)
        {
            return Table("SELECT name, value FROM report_parameter_value WHERE report_parameter_id = @id ORDER BY id", "id", parameterId);
        }

        /// <summary>Renders the report with the parameters' values; the answer is the file and its extension (the format asked for must be PDF).</summary>
        public byte[] Render(string reportPath, IDictionary<string, string> parameterValues, string format, out string extension)
        {
            if (format == null || !format.StartsWith("PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The report server renders reports as PDF only, not as " + format + ".");
            string query;
            string label;
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT query, label FROM report WHERE path = @path"))
            {
                command.Parameters.AddWithValue("path", (object)reportPath ?? DBNull.Value);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new KeyNotFoundException("Report " + reportPath + " does not exist.");
                    query = reader.IsDBNull(0) ? null : reader.GetString(0);
                    label = reader.IsDBNull(1) ? reportPath : reader.GetString(1);
                }
            }

            DataTable data = new DataTable();
            if (!string.IsNullOrWhiteSpace(query))
            {
                using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(query))
                {
                    foreach (KeyValuePair<string, string> value in parameterValues)
                        if (query.IndexOf("@" + value.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                            command.Parameters.AddWithValue(value.Key, (object)value.Value ?? DBNull.Value);
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                        data.Load(reader);
                }
            }

            using (var stream = new MemoryStream())
            {
                var document = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                document.Add(new iTextSharp.text.Paragraph(label));
                foreach (KeyValuePair<string, string> value in parameterValues)
                    document.Add(new iTextSharp.text.Paragraph(value.Key + ": " + value.Value));
                if (data.Columns.Count > 0)
                {
                    var table = new iTextSharp.text.pdf.PdfPTable(data.Columns.Count);
                    foreach (DataColumn column in data.Columns)
                        table.AddCell(column.ColumnName);
                    foreach (DataRow row in data.Rows)
                        foreach (object cell in row.ItemArray)
                            table.AddCell(Convert.ToString(cell, System.Globalization.CultureInfo.InvariantCulture));
                    document.Add(table);
                }
                document.Close();
                extension = ".pdf";
                return stream.ToArray();
            }
        }

        private static DataTable Table(string sql, string name, object value)
        {
            var table = new DataTable();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                    table.Load(reader);
            }
            return table;
        }
    }
}
