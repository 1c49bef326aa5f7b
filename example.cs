#:project src/gembox_helper.csproj
// Merges the name given into a letter, as a COM host does through wwDotnetBridge.
using System.Data;
using GemBox.Document;

DataSet dataSet = new();
DataTable table = dataSet.Tables.Add();
table.Columns.Add("Name");
table.Rows.Add(args[0]);
Element element = new() { Text = "Dear «Name»," };
gembox_helper.Util.MailMergeDataSet(new DocumentModel { Sections = [[element]] }, dataSet);
System.Console.WriteLine(element.Text);
