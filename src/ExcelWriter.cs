using System;
using System.Xml;

namespace ObnoRia
{
    // Writes an XML spreadsheet (Excel 2003 XML), which Excel opens as a workbook: the writer
    // FrmCalc.ExcelExport uses, with the members it calls.
    public class ExcelWriter : IDisposable
    {
        private XmlWriter writer;

        public ExcelWriter(string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            writer = XmlWriter.Create(path, settings);
        }

        public void WriteStartDocument()
        {
            writer.WriteStartDocument();
            // This processing instruction marks the file as an Excel workbook, so it opens in
            // Excel rather than as plain XML.
            writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
            writer.WriteStartElement("ss", "Workbook", "urn:schemas-microsoft-com:office:spreadsheet");
            // The style ID "Date" has to match the StyleID that WriteExcelAutoStyledCell passes,
            // or date cells lose their format.
            writer.WriteStartElement("ss", "Styles", "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteStartElement("ss", "Style", "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("ss", "ID", "urn:schemas-microsoft-com:office:spreadsheet", "Date");
            writer.WriteStartElement("ss", "NumberFormat", "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("ss", "Format", "urn:schemas-microsoft-com:office:spreadsheet", "yyyy-mm-dd hh:mm:ss");
            writer.WriteEndElement();
            writer.WriteEndElement();
            // These three close NumberFormat, Style and Styles. Workbook stays open until
            // WriteEndDocument.
            writer.WriteEndElement();
        }

        public void WriteEndDocument()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public void WriteStartWorksheet(string name)
        {
            // Call order is WriteStartDocument, then for each sheet WriteStartWorksheet, rows,
            // WriteEndWorksheet, then WriteEndDocument. Every start needs its end, or the nesting
            // comes out wrong.
            writer.WriteStartElement("ss", "Worksheet", "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("ss", "Name", "urn:schemas-microsoft-com:office:spreadsheet", name);
            writer.WriteStartElement("ss", "Table", "urn:schemas-microsoft-com:office:spreadsheet");
        }

        public void WriteEndWorksheet()
        {
            // Closes Table, then Worksheet.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void WriteStartRow()
        {
            writer.WriteStartElement("ss", "Row", "urn:schemas-microsoft-com:office:spreadsheet");
        }

        public void WriteEndRow()
        {
            writer.WriteEndElement();
        }

        public void WriteExcelUnstyledCell(string value)
        {
            // Always a text cell, even when the value looks like a number.
            WriteCell("String", value, null);
        }

        // Numbers as Number cells, dates with the date style, everything else as text.
        public void WriteExcelAutoStyledCell(object value)
        {
            if (value is DateTime)
            {
                // The DateTime data type takes the form yyyy-MM-ddTHH:mm:ss with no time zone. The
                // Date style then controls how Excel shows it.
                WriteCell("DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss"), "Date");
            }
            else if (value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte)
            {
                // The invariant culture always writes "." as the decimal separator, e.g. 1234.5
                // stays "1234.5" even under a culture that uses a comma.
                WriteCell("Number", Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), null);
            }
            else
            {
                // Convert.ToString gives "" for both null and DBNull.Value, so missing values
                // become empty text cells.
                WriteCell("String", Convert.ToString(value), null);
            }
        }

        private void WriteCell(string type, string value, string style)
        {
            writer.WriteStartElement("ss", "Cell", "urn:schemas-microsoft-com:office:spreadsheet");
            if (style != null)
            {
                writer.WriteAttributeString("ss", "StyleID", "urn:schemas-microsoft-com:office:spreadsheet", style);
            }
            writer.WriteStartElement("ss", "Data", "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("ss", "Type", "urn:schemas-microsoft-com:office:spreadsheet", type);
            writer.WriteString(value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void Close()
        {
            // Setting writer to null makes a second Close, or Dispose after Close, do nothing.
            if (writer != null)
            {
                writer.Close();
                writer = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
