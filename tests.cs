/*
 * Checks the gembox_helper Util methods against the stub types: a border set from numeric
 * arguments, items appended to a ComArray, a section imported with and without descendants, and a
 * relation added before a mail merge.
 */
#:package xunit.v3@3.2.2
#:project src/gembox_helper.csproj
using System.Data;
using GemBox.Document;
using Westwind.WebConnection;
using Xunit;
using static gembox_helper.Util;

public class UtilTests
{
    [Fact]
    public void SetsBorder()
    {
        CharacterFormat format = new();
        SetCharacterFormatBorder(format, 2, 255, 1.5);
        // Style 2 is Double in enum order, and the comparison holds because SingleBorder is a
        // Tuple with structural equality.
        Assert.Equal(new SingleBorder(BorderStyle.Double, new Color(255), 1.5), format.Border);
    }

    [Fact]
    public void AppendsToArray()
    {
        ComArray array = ["old"];
        Element element = new();
        CopyElementCollectionToArray([element], array);
        AddStructItemToArray(array, typeof(Color).GetConstructor([typeof(int)]), [5]);
        // The prior item stays first, so both calls append.
        Assert.Equal(["old", element, new Color(5)], array);
    }

    [Fact]
    public void ImportsSection()
    {
        Section section = [new Element { Text = "a" }];
        Assert.Equal("a", Assert.Single(ImportSection(new DocumentModel(), section, true)).Text);
        Assert.Empty(ImportSection(new DocumentModel(), section, false));
    }

    [Fact]
    public void RelatesAndMerges()
    {
        DataSet data = new();
        DataTable parent = data.Tables.Add("P"), child = data.Tables.Add("C");
        parent.Columns.Add("Id");
        child.Columns.Add("Id");
        parent.Rows.Add(7);
        AddRelation(data, parent, "Id", child, "Id");
        Assert.NotNull(data.Relations["C"]);
        Element element = new() { Text = "No «Id»" };
        // The stub merge reads table 0, the parent P added first, whose only row gives 7.
        MailMergeDataSet(new DocumentModel { Sections = [[element]] }, data);
        Assert.Equal("No 7", element.Text);
    }
}
