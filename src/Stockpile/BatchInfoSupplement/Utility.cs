/*
 * Counts how often each non-empty value appears in one column of a file read through
 * SavingFileReader, and collects the values whose count reaches a repeat threshold. SetMobileDic
 * rebuilds both instance collections on every call. Instance hands out one lazily created shared
 * object, although the public constructor also allows separate instances. Separately, a
 * process-wide warning table with LineNumber and WarningMsg columns and a current row index live
 * in static fields, which the static constructor creates before first use.
 */
using System;
using System.Collections.Generic;
using Obdevan.Telralin.BatchClient.SavingAccount.Operations;
using System.Data;

namespace Stockpile.BatchInfoSupplement
{
    public class Utility
    {
        /// <summary>
        /// Maps each column value to its number of occurrences; cleared and refilled by
        /// SetMobileDic.
        /// </summary>
        public Dictionary<String, Int32> dictMobiles = new Dictionary<String, int>();
        /// <summary>
        /// Values whose count is at least repeatTimes, in dictionary enumeration order.
        /// </summary>
        public List<String> lstWarnedMobiles = new List<string>();
        private static int currentRowIndex = 0;        
        private static DataTable warningTable = null;      

        public static int CurrentRowIndex
        {
            get { return Utility.currentRowIndex; }
            set { Utility.currentRowIndex = value; }
        }
        public static DataTable WarningTable
        {
            get { return Utility.warningTable; }
        }       


        static Utility()
        {
            Utility.warningTable = new DataTable();
            Utility.warningTable.Columns.Add("LineNumber");
            Utility.warningTable.Columns.Add("WarningMsg");
            Utility.currentRowIndex = 0;
        }

   

        private static Utility _instance = null;
        public static Utility Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Utility();
                }
                return _instance;
            }
        }
        public Utility()
        {
        }
        /// <summary>
        /// A null from ReadLine ends the scan, while empty strings are skipped without being
        /// counted. Example: with repeatTimes 2, "A" read three times and "B" once gives
        /// dictMobiles {A:3, B:1} and lstWarnedMobiles [A]. A repeatTimes of 1 or less puts every
        /// counted value in the list.
        /// </summary>
        public void SetMobileDic(String filePath, int columnNumbers, int mobileColNumber, int repeatTimes)
        {
            String mobile = String.Empty;
            SavingFileReader source = new SavingFileReader(filePath, columnNumbers);
            this.dictMobiles.Clear();
            this.lstWarnedMobiles.Clear();
            source.Begin();
            while (true)
            {
                mobile = source.ReadLine(mobileColNumber);
                if (mobile == null)
                {
                    break;
                }
                if (!String.IsNullOrEmpty(mobile))
                {
                    if (this.dictMobiles.ContainsKey(mobile))
                    {
                        this.dictMobiles[mobile]++;
                    }
                    else
                    {
                        this.dictMobiles.Add(mobile, 1);
                    }
                }
            }
            foreach (String keyMobile in this.dictMobiles.Keys)
            {
                if (this.dictMobiles[keyMobile] >= repeatTimes)
                {
                    if (!this.lstWarnedMobiles.Contains(keyMobile))
                    {
                        this.lstWarnedMobiles.Add(keyMobile);
                    }
                }
            }
        }

    }
}
