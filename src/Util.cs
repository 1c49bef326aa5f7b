/*
 * Static helpers that take loosely typed arguments, usually object or int, cast them to
 * GemBox.Document or System.Data types and make one library call each, so an argument of the wrong
 * type throws InvalidCastException. Results either come back as return values or are appended to a
 * ComArray.
 */
using GemBox.Document;
using System;
using System.Data;
using System.Reflection;
using Westwind.WebConnection;

namespace gembox_helper
{
    public class Util
    {
        public static void SetCharacterFormatBorder(CharacterFormat format, int style, int color, double width)
        {            
            // The int style is cast straight to BorderStyle without a range check.
            format.Border = new SingleBorder((BorderStyle)style, new Color(color), width);
        }

        public static void AddStructItemToArray(ComArray array, ConstructorInfo constructor, object[] parameters)
        {
            array.AddItem(constructor.Invoke(parameters));
        }

        public static void CopyElementCollectionToArray(ElementCollection src, ComArray dst)
        {
            foreach (Element e in src)
            {
                dst.AddItem(e);
            }
        }

        public static Section ImportSection(Object document, Object section, bool importDescendants)
        {
            return ((DocumentModel)document).Import((Section)section, importDescendants);
        }

        public static void AddRelation(Object dataSet, Object parentTable, string pk, Object childTable, string fk)
        {
            DataSet d = (DataSet)dataSet;
            DataTable p = (DataTable)parentTable;
            DataTable c = (DataTable)childTable;

            // The relation takes the child table's name, so adding a second relation for the same
            // child table would repeat that name and fail.
            d.Relations.Add(c.TableName, p.Columns[pk], c.Columns[fk]);
        }

        /// <summary>
        /// A null document skips the merge through the null-conditional call.
        /// </summary>
        public static void MailMergeDataSet(Object document, Object dataSet)
        {
            ((DocumentModel)document)?.MailMerge.Execute((DataSet)dataSet, null);
        }
    }
}
