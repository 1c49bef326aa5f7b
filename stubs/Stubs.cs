// Stands in for GemBox.Document and wwDotnetBridge's ComArray, which no reachable registry serves.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Westwind.WebConnection
{
    public class ComArray : List<object> { public void AddItem(object item) => Add(item); }
}

namespace GemBox.Document
{
    public enum BorderStyle { None, Single, Double }
    public struct Color { private int value; public Color(int value) => this.value = value; }
    public class SingleBorder : System.Tuple<BorderStyle, Color, double>
    {
        public SingleBorder(BorderStyle style, Color color, double width) : base(style, color, width) { }
    }
    public class CharacterFormat { public SingleBorder Border; }
    public class Element { public string Text; }
    public class ElementCollection : List<Element> { }
    public class Section : ElementCollection { }

    public class DocumentModel
    {
        public List<Section> Sections = new List<Section>();
        /// <summary>
        /// This returns the document itself, whereas GemBox.Document returns a separate MailMerge
        /// object that carries Execute.
        /// </summary>
        public DocumentModel MailMerge => this;

        public Section Import(Section section, bool importDescendants)
        {
            Section copy = new Section();
            copy.AddRange(section.Where(e => importDescendants).Select(e => new Element { Text = e.Text }));
            return copy;
        }

        // Fills each «Column» from the first row of table 0; rangeName is not used.
        public void Execute(DataSet dataSet, string rangeName)
        {
            foreach (Element e in Sections.SelectMany(s => s))
            {
                foreach (DataColumn c in dataSet.Tables[0].Columns)
                {
                    e.Text = e.Text.Replace("«" + c.ColumnName + "»", c.Table.Rows[0][c].ToString());
                }
            }
        }
    }
}
