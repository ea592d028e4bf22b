/*
 * Gives a string-keyed dictionary and a list of avs values their own type names, and adds string
 * helpers for slash-separated package part paths.
 */
using System;
using System.Collections.Generic;

namespace Internal
{
    internal class NameIndex : Dictionary<string, avs>
    {
        public NameIndex()
            : base()
        {

        }
    }

    internal class ItemList : List<avs>
    {
        public ItemList()
            : base()
        {

        }

    }

    internal static class PackagePaths
    {
        public static string RemoveAbsoluteIndication(string uri)
        {
            if (!string.IsNullOrEmpty(uri) && uri[0] == '/')
                return uri.Substring(1);

            return uri;
        }

        public static string GetExtension(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return "";
            // The last dot anywhere counts, so "xl/book.xlsx" gives "xlsx"; with no dot pos stays
            // -1 and the whole name is returned.
            int pos = fileName.LastIndexOf('.');
            if (pos < 0) pos = -1;

            return fileName.Substring(pos + 1);
        }

        public static string CombinePath(string left, string right)
        {
            // Plain concatenation; any separator must already be on one side.
            return left + right;
        }

        public static string GetRelationFileFromPartFileName(string s)
        {
            int i = s.LastIndexOf('/');
            if (i < 0) i = -1;
            // e.g. "/xl/workbook.xml" becomes "/xl/_rels/workbook.xml.rels" and then loses its
            // leading slash.
            string ret = s.Substring(0, i + 1) + "_rels/" + s.Substring(i + 1) + ".rels";
            ret = RemoveAbsoluteIndication(ret);
            return ret;
        }
    }

}
