/*
 * Tracks which on-screen settings differ from the values first shown, using two four-level
 * dictionaries keyed by product, group, tab and label, with each label mapped to the displayed
 * text. Drop-down views fill Originals when they are created. They then call CFModTest with a
 * pipe-joined key and the current text whenever a selection or enabled state changes. CFModTest
 * adds or removes that entry in Modified and keeps modifiedCount, productCount and
 * Config_File_Modified in step. currentTab and currentLabel are written by tab and label views
 * during creation and read by later drop-down views, so those views take the tab and heading
 * created most recently before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace SolsaTia
{
    public static class Verification
    {
        //We need to specifically place the Originals and Modified (nested dictionaries) in to Verification so they are clearned during a New Distribution, because they are static, they will not clear themselves.
        //Portal V3.13.1.0
        public static bool Config_File_Modified = false;
        /// <summary>
        /// Number of label-level entries held in Modified across all products; CFModTest adds one
        /// for each entry it adds and subtracts one for each entry it removes.
        /// </summary>
        public static int modifiedCount = 0;
        /// <summary>
        /// Number of top-level product keys in Modified. SetOriginalsToModified uses it as its
        /// outer loop bound, so it has to stay equal to Modified.Count.
        /// </summary>
        public static int productCount = 0;
        /// <summary>
        /// Incremented once per CFModTest call and zeroed by Reset_Dictionaries; nothing else in
        /// these files reads it.
        /// </summary>
        public static int passes = 0;
        /// <summary>
        /// Title of the most recently created tab page; ViewTab.Create sets it, and
        /// ViewDropDownList.Create copies it as the third key of its entry.
        /// </summary>
        public static string currentTab = "";
        /// <summary>
        /// Either empty or a " - [heading]" suffix set by ViewLabel.Create. It is appended to a
        /// drop-down's group title to form the fourth key.
        /// </summary>
        public static string currentLabel = "";

        /// <summary>
        /// Baseline text for each drop-down, keyed product, group, tab, then group title plus
        /// heading suffix. PopulateOriginals adds an entry only when the key is absent, so the
        /// first text recorded stays the baseline until a reset.
        /// </summary>
        public static Dictionary<string,Dictionary<string,Dictionary<string,Dictionary<string,string>>>> Originals = new Dictionary<string,Dictionary<string,Dictionary<string,Dictionary<string,string>>>>();
        /// <summary>
        /// Same shape as Originals but holds only entries whose current text differs from the
        /// baseline. CFModTest removes inner dictionaries once they become empty, so a present key
        /// always leads to at least one label entry.
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> Modified = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();

       /// <summary>
       /// With saving true, the values in Modified are written into Originals before Modified is
       /// emptied, so saved values count as unchanged afterwards. With saving false, both
       /// dictionaries are emptied, and the next round of view creation rebuilds the baseline.
       /// </summary>
       public static void Reset_Dictionaries(bool saving = false)
        {
            if (saving)
            {
                //Emulate when I first "replaced" the Originals on the *.ain being loaded.. *.ain is saving, meaning we should add modified to originals.
                //Portal V3.19.2.0
                SetOriginalsToModified();

                Modified.Clear(); //I'm worried about originals, but it's a "hole" that can't be seen unless a parameter is unchecked, because we are setting Originals to Modified and subsequently dumping Modified..
                modifiedCount = 0;
                productCount = 0;
                currentTab = "";
                currentLabel = "";
                passes = 0;
            }
            else
            {
                // Emptying Originals lets PopulateOriginals record fresh baseline text the next
                // time views are created.
                Originals.Clear();
                Modified.Clear();
                modifiedCount = 0;
                productCount = 0;
                currentTab = "";
                currentLabel = "";
                passes = 0;
            }
        }

        /// <summary>
        /// Copies each value in Modified over the matching Originals entry by walking all four
        /// levels with 1-based counters. Every path in Modified also exists in Originals, because
        /// CFModTest reads Originals at the same keys before adding to Modified.
        /// </summary>
        private static void SetOriginalsToModified()
        {
            string currentProduct;
            string currentGroup;
            // These locals share their names with the static fields, so the loop below leaves the
            // shared tab and label state untouched.
            string currentTab;
            string currentLabel;

            // The outer bound is productCount rather than Modified.Count. For example, with
            // productCount 2, i runs 1 and 2 and picks keys at list positions 0 and 1.
            for (int i = 1; i <= productCount; i++)
            {
                // ToList is rebuilt on every pass, and index i - 1 picks the i-th key in the
                // dictionary's enumeration order; the three inner loops work the same way.
                currentProduct = Modified.ToList()[i - 1].Key; //Check Modified List
                for (int j = 1; j <= Modified[currentProduct].Count; j++)
                {
                    currentGroup = Modified[currentProduct].ToList()[j - 1].Key;
                    for (int k = 1; k <= Modified[currentProduct][currentGroup].Count; k++)
                    {
                        currentTab = Modified[currentProduct][currentGroup].ToList()[k - 1].Key;
                        for (int l = 1; l <= Modified[currentProduct][currentGroup][currentTab].Count; l++)
                        {
                            currentLabel = Modified[currentProduct][currentGroup][currentTab].ToList()[l - 1].Key;
                            // A write happens only when the texts differ; equal entries are left
                            // as they are.
                            if (Originals[currentProduct][currentGroup][currentTab][currentLabel] != Modified[currentProduct][currentGroup][currentTab][currentLabel])
                            {
                                Originals[currentProduct][currentGroup][currentTab][currentLabel] = Modified[currentProduct][currentGroup][currentTab][currentLabel];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// line has the form product|group|tab|label, and ControlType plus ControlTrackerString are
        /// appended to the label part. If NewValue differs from the Originals text, it is stored or
        /// updated in Modified; if it matches, the entry is removed and empty parent levels are
        /// pruned. For example, with Originals holding "Off" and Modified empty, "On" creates all
        /// four levels, sets both counts to 1 and sets the flag; a later "Off" removes everything
        /// again and clears the flag.
        /// </summary>
        public static void CFModTest(String line, String NewValue, String ControlType = "", String ControlTrackerString = "")
        {
            // Needs at least four '|'-separated parts; any parts after the fourth are ignored.
            string[] splitArray = line.Split('|');
            string variableOne = splitArray[0];
            string variableTwo = splitArray[1];
            string variableThree = splitArray[2];
            string variableFour = splitArray[3] + ControlType + ControlTrackerString;
            string variableFive = NewValue;
            
            if (Modified.ContainsKey(variableOne))
            {
                if (Modified[variableOne].ContainsKey(variableTwo))
                {
                    if (Modified[variableOne][variableTwo].ContainsKey(variableThree))
                    {
                        if (Modified[variableOne][variableTwo][variableThree].ContainsKey(variableFour))
                        {
                            // A value that has returned to its original text is dropped from
                            // Modified rather than stored.
                            if (variableFive != Originals[variableOne][variableTwo][variableThree][variableFour])
                            {
                                Modified[variableOne][variableTwo][variableThree][variableFour] = variableFive;
                            }
                            else
                            {
                                // Removing the label is followed by a cascade that deletes the
                                // tab, group and product levels once each becomes empty.
                                // productCount falls only when a product key goes.
                                Modified[variableOne][variableTwo][variableThree].Remove(variableFour);
                                modifiedCount--;
                                if (Modified[variableOne][variableTwo][variableThree].Count < 1)
                                {
                                    Modified[variableOne][variableTwo].Remove(variableThree);
                                    if (Modified[variableOne][variableTwo].Count < 1)
                                    {
                                        Modified[variableOne].Remove(variableTwo);
                                        if (Modified[variableOne].Count < 1)
                                        {
                                            Modified.Remove(variableOne);
                                            productCount--;
                                        }
                                    }
                                }
                            }
                        }
                        else if (variableFive != Originals[variableOne][variableTwo][variableThree][variableFour])
                        {
                            Modified[variableOne][variableTwo][variableThree].Add(variableFour, variableFive);
                            modifiedCount++;
                        }
                    }
                    else
                    {
                        // The tab level is missing. It is created together with the label only
                        // when the value differs, so no empty tab dictionary is left behind.
                        if (variableFive != Originals[variableOne][variableTwo][variableThree][variableFour])
                        {
                            Modified[variableOne][variableTwo].Add(variableThree, new Dictionary<string, string>());
                            Modified[variableOne][variableTwo][variableThree].Add(variableFour, variableFive);
                            modifiedCount++;
                        }
                    }
                }
                else
                {
                    // The group level is missing. Group, tab and label are created together, and
                    // only for a changed value.
                    if (variableFive != Originals[variableOne][variableTwo][variableThree][variableFour])
                    {
                        Modified[variableOne].Add(variableTwo, new Dictionary<string, Dictionary<string, string>>());
                        Modified[variableOne][variableTwo].Add(variableThree, new Dictionary<string, string>());
                        Modified[variableOne][variableTwo][variableThree].Add(variableFour, variableFive);
                        modifiedCount++;
                    }
                }
            }
            else
            {
                // The product is missing. All four levels are created, and productCount rises by
                // one alongside modifiedCount.
                if (variableFive != Originals[variableOne][variableTwo][variableThree][variableFour])
                {
                    Modified.Add(variableOne, new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                    productCount++;
                    Modified[variableOne].Add(variableTwo, new Dictionary<string, Dictionary<string, string>>());
                    Modified[variableOne][variableTwo].Add(variableThree, new Dictionary<string, string>());
                    Modified[variableOne][variableTwo][variableThree].Add(variableFour, variableFive);
                    modifiedCount++;
                }
            }
            // Flips the flag so it ends true exactly when modifiedCount is 1 or more; in any other
            // case it is left as it is.
            if (modifiedCount >= 1 && Config_File_Modified == false) { Config_File_Modified = !Config_File_Modified; } else if (Config_File_Modified && modifiedCount < 1) { Config_File_Modified = !Config_File_Modified; }
            // passes counts each call, whether or not Modified changed.
            passes++;
        }

        /// <summary>
        /// Calls Refresh on every view of a configured product whose group and product match the
        /// caller, including the caller itself. Drop-down views detach their change handler during
        /// Refresh, so these calls do not cause further parameter writes.
        /// </summary>
        public static void RefreshAllViews(View caller)
        {
            foreach (Product p in FactoryProducts.Products)
            {
                if (p._configured)
                {
                    foreach (View v in FactoryViews.GetViewsByProduct(p.Id))
                    {
                        if (v.GroupId == caller.GroupId && v.ProductId == caller.ProductId)
                        {
                            v.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats full passes over the parameters of every configured product for as long as some
        /// Verify call in a pass returns true. A change made by one parameter can therefore be
        /// picked up by another on the next pass. The loop ends after the first pass in which no
        /// Verify returns true.
        /// </summary>
        public static bool VerifyAllParameters()
        {
            int numberVerifiedParameters = 0;
            bool run_loop;
            do
            {
                run_loop = false;
                foreach (Product p in FactoryProducts.Products)
                {
                    if (p._configured)
                    {
                        foreach (Parameter par in p.ProductParameters)
                        {
                            if (par.Verify())
                            {
                                numberVerifiedParameters++;
                                run_loop = true;
                            }
                        }
                    }
                }
            }
            while (run_loop);
            // Returns true if any Verify call, in any pass, returned true.
            if (numberVerifiedParameters == 0) { return false; } else { return true; }
        }
    }
}
