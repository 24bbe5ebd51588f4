/*
 * Builds Telerik tree views from menu data and checks date and time strings. MakeTree makes a root
 * node from a resource string taken through objAlwaysView, then FillTree asks objSvItems for each
 * node's "Sections" and "FunctionName" entries, adding a leaf per section or recursing when
 * CheckForMenuItem reports a submenu. objAlwaysView must be set before MakeTree runs, since a null
 * value there throws outside any catch; a null objSvItems is caught and logged inside FillTree.
 * The validators cut input at the first null character, then test it against a regular expression
 * chosen by the Constants format values and, for dates, TryParseExact.
 */
using System;
using System.Collections.Generic;

using Telerik.WinControls.UI;
using System.Collections;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Text.RegularExpressions;

namespace VELMETO
{
    /// <summary>
    /// Provide Miscellaneous functions
    /// </summary>
    public static class DTMHelper
    {
        /// <summary>
        /// Stores the component name
        /// </summary>
        private const string strComponentName = "DTMHelper";

        /// <summary>
        /// Stores the reference to Always View
        /// </summary>
        public static IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Stores the reference to SeverView Items.
        /// </summary>
        public static DTGSVItems objSvItems=null;

        /// <summary>
        /// Stores the reference to IDlg Interface
        /// </summary>
        public static IDlg objDlg = null;

        /// <summary>
        /// This function is called in a recursive fashion.
        /// Basically, it dumps the items into a tree.
        /// </summary>
        /// <param name="objTnode"></param>
        /// <param name="strParam"></param>
        /// <param name="sFunc"></param>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                Hashtable hshTbl = new Hashtable();
                // The menu data for strParam must hold "Sections", a comma-separated list of
                // names, and "FunctionName"; a missing key makes ToString throw a
                // NullReferenceException, which is logged below.
                hshTbl = objSvItems.GetNormalMenuData(strParam);

                String sSections = hshTbl["Sections"].ToString();
                sFunc = hshTbl["FunctionName"].ToString();

                String TrSections = sSections.Trim();
                String[] arrSections;
                arrSections = TrSections.Split(',');

                if (!String.IsNullOrEmpty(sFunc.Trim()))
                {
                    // Keeps only the text after the last dot, e.g. "Menu.Tools.Open" becomes
                    // "Open"; with no dot LastIndexOf gives -1, so the whole string is kept.
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                }

                // Entries are not trimmed before use, so a space after a comma stays part of the
                // name passed to the resource lookup and the menu check.
                foreach (string strItem in arrSections)
                {
                    if (!String.IsNullOrEmpty(strItem.Trim()))
                    {
                        //A Child Node might have SubMenu 
                        //hence needs to be checked.
                        if (!objSvItems.CheckForMenuItem(strItem))
                        {
                            // A leaf copies its parent's Tag rather than getting a name of its
                            // own.
                            RadTreeNode node = new RadTreeNode();
                            node.Text = objAlwaysView.LoadResString(strItem);
                            node.Tag = objTnode.Tag;
                            objTnode.Nodes.Add(node);
                        }
                        else
                        {
                            RadTreeNode childNode = new RadTreeNode(objAlwaysView.LoadResString(strItem));
                            string tag = string.Empty;                            
                            // A submenu node is tagged with its own section name, and the
                            // FunctionName its recursive call writes into tag is not used.
                            childNode.Tag = strItem;
                            FillTree(childNode, strItem, ref tag);    //recursive call.
                            objTnode.Nodes.Add(childNode);
                        }
                    }
                }
            }
            catch (NullReferenceException nr)
            {
                // Only NullReferenceException is caught here; other exceptions reach the caller,
                // and nodes added before a failure stay in the tree.
                DebugTrace.LogError(strComponentName, "Exception Occured in FillTree :" + nr.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + nr.StackTrace);
            }
        }

        /// <summary>
        /// This method is used to get the tree node using the always view
        /// </summary>
        /// <param name="radTreeView"></param>
        /// <param name="rootName"></param>
        public static void MakeTree(RadTreeView radTreeView, string rootName)
        {
            if (radTreeView == null)
            {
                // A null tree view returns before any menu data is read.
                return;
            }
            //Always make one Always to the root.
            RadTreeNode rootNode = new RadTreeNode(objAlwaysView.LoadResString(rootName));
            string tag = string.Empty;
            FillTree(rootNode, rootName, ref tag);
            // The root's Tag is set only after FillTree returns, so first-level leaves copied the
            // Tag the root had before this line.
            rootNode.Tag = tag;
            radTreeView.Nodes.Add(rootNode);
        }

        /// <summary>
        /// This method is used to register the item with SV Item Manager and gets the ItemHandle
        /// </summary>
        /// <param name="objectName"></param>
        public static int GetItemHandle(string objectName, DTGSVItems objSVItems)
        {
            // Returns 0 for a null or empty name, -1 when no item manager object is given, and
            // otherwise the handle written by the item manager.
            int itemHandle = 0;
            if (!String.IsNullOrEmpty(objectName))
            {
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.GetItemHandle(objectName, out itemHandle);
                }
                else
                {
                    DebugTrace.LogError(strComponentName, "Unable to register" + objectName);
                    itemHandle = -1;
                }

            }
            return itemHandle;
        }


        /// <summary>
        /// Checks the valid of date format in and month in the string date value are within the range and leap year for feb
        /// </summary>
        /// <param name="strValue">Date Value</param>
        /// <returns>true if date and month are within the range or leap year check satisfies,else false</returns>
        public static bool ValidateDate(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return false;
            }

            string format = "";
            // Drops everything from the first null character, e.g. "25/12/2020\0\0" becomes
            // "25/12/2020".
            strValue = strValue.Split('\0')[0];
            bool retvalue = false;

            // Day-first input is rebuilt as a month-first string so the later check can use one
            // layout. Under de-DE, "25.12.2020" splits into 25, 12 and 2020, DateTime(2020, 12,
            // 25) formats as "12.25.2020" because '/' in the format takes the culture's separator,
            // and the pattern accepts both '.' and '/'.
            if (Constants.intDateFormatValue == (int)Constants.DATEFORMATVALUE.DDMMYYYY)
            {
                format = @"(0[1-9]|[12][0-9]|3[01])[./](0[1-9]|1[012])[./](19|20)\d\d";
                try
                {
                    if (!string.IsNullOrEmpty(strValue))
                    {
                        char separator;
                        
                        // The separator is picked only by culture name: '.' for de-DE and '/' for
                        // every other culture.
                        if (CultureInfo.CurrentCulture.Name == "de-DE")
                        {
                            separator = '.';
                        }
                        else
                        {
                            separator = '/';
                        }
                        if (strValue.Split(separator).Length > 1)
                        {
                            // Month values of 13 or more fail here. An impossible day such as
                            // 31/02, non-numeric parts or a missing year part throw instead, and
                            // the catch turns that into false.
                            if (int.Parse(strValue.Split(separator)[1], CultureInfo.CurrentCulture) < 13)
                            {
                                int year= int.Parse(strValue.Split(separator)[2], CultureInfo.CurrentCulture);
                                int month = int.Parse(strValue.Split(separator)[1], CultureInfo.CurrentCulture);
                                int day = int.Parse(strValue.Split(separator)[0], CultureInfo.CurrentCulture);
                                strValue = new DateTime(year, month, day).ToString("MM/dd/yyyy", CultureInfo.CurrentCulture);                              
                                format = @"(0[1-9]|1[012])[./](0[1-9]|[12][0-9]|3[01])[./](19|20)\d\d";
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            if (Constants.intDateFormatValue == (int)Constants.DATEFORMATVALUE.DDMMYYYY)
            {
                format = @"(0[1-9]|1[012])[./](0[1-9]|[12][0-9]|3[01])[./](19|20)\d\d";
            }

            // For a format value other than the two handled here the pattern stays empty; an empty
            // regular expression matches every string, so only TryParseExact with "MM/dd/yyyy"
            // decides.
            string format1 = "MM/dd/yyyy";

            if (Constants.intDateFormatValue == (int)Constants.DATEFORMATVALUE.DDMMMYYYY)
            {
                // Matches input such as "05Jan2020": one or two digits, an upper-case letter and
                // two lower-case letters, then a four-digit year starting with 1 or 2; the month
                // name is then parsed with the current culture.
                format = @"^[0-3]?[0-9][A-Z][a-z][a-z][1-2][0-9][0-9][0-9]$";
                format1 = "ddMMMyyyy";
            }

            Regex rgx = new Regex(format);
            DateTime dt;

            if ((strValue != null) && rgx.IsMatch(strValue))
            {
                // The parsed date is discarded; only whether parsing succeeded is returned.
                retvalue = DateTime.TryParseExact(strValue, format1, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
            }

            return retvalue;
        }

        /// <summary>
        /// Checks the date value are in valid format or not
        /// </summary>
        /// <param name="strValue">date value</param>
        /// <returns>true if valid, else false</returns>
        public static bool ValidateTime(string strValue)
        {
            string format = "";
            bool retvalue = false;

            if (string.IsNullOrEmpty(strValue))
            {
                return false;
            }
            strValue = strValue.Split('\0')[0];
            // Only the HHMM format sets a pattern; for any other value the empty pattern matches
            // every non-empty string, so the method returns true.
            if (Constants.intTimeFormatValue == (int)Constants.TIMEFORMATVALUE.HHMM)
            {
                format = @"^[0-2]?[0-9](:)[0-5]?[0-9]$";
                // A five-character value starting with '2' cannot have an hour above 23.
                if ((strValue.Length == 5) && (strValue[0] == '2'))
                {
                    if (strValue[1] > '3')
                    {
                        return false;
                    }
                }
            }

            Regex rgx = new Regex(format);
            if (rgx.IsMatch(strValue))
            {
                retvalue = true;
            }
            else
            {
                retvalue = false;
            }
            return retvalue;
        }


        /// <summary>
        /// Checks an H:M:S string whose total duration is at most twelve hours; single-digit parts
        /// are accepted, e.g. "9:5:7".
        /// </summary>
        public static bool ValidateTimeSecs(string strValue)
        {
            string format = "";
            bool retvalue = false;

            if (string.IsNullOrEmpty(strValue))
            {
                return false;
            }
            strValue = strValue.Split('\0')[0];
            
                format = @"^[0-2]?[0-9](:)[0-5]?[0-9](:)[0-5]?[0-9]$";
                // An eight-character value whose hour starts with '2' is rejected when the second
                // digit is above '3', e.g. "24:00:00".
                if ((strValue.Length == 8) && (strValue[0] == '2'))
                {
                    if (strValue[1] > '3')
                    {
                        return false;
                    }
                }
            

            Regex rgx = new Regex(format);
            if (rgx.IsMatch(strValue))
            {
                retvalue = true;
                // The regular expression has already ensured three numeric parts, so these parses
                // cannot fail; the parts are summed as seconds.
                Int32 totalSecs = int.Parse(strValue.Split(':')[0], CultureInfo.CurrentCulture) * 60 * 60;
                totalSecs += (int.Parse(strValue.Split(':')[1], CultureInfo.CurrentCulture)) * 60;
                totalSecs += (int.Parse(strValue.Split(':')[2], CultureInfo.CurrentCulture));
                // 43200 seconds is twelve hours, so "12:00:00" passes and "12:00:01" fails.
                if (totalSecs > 43200)
                {
                    retvalue = false;
                }
            }
            else
            {
                retvalue = false;
            }
            return retvalue;
        }
    }
}
