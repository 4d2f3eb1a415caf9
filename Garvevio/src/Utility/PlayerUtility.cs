/*
 * Provides default player settings and picks the next free machine name for a location, where a
 * name is a location prefix followed by one or two letters. GenerateMachineName keeps the existing
 * names that match the expected shape and sorts their suffixes with CompareMachineName. It then
 * advances the highest suffix with NextLetter, which calls PreviousLetter to carry over when the
 * last letter is Z.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Garvevio.Utility
{
    public class PlayerUtility
    {
        /// <summary>
        /// Despite its name, this returns the character after the second-to-last character of s, or
        /// "A" when s has fewer than two characters; for example "AZ" gives "B".
        /// </summary>
        private static String PreviousLetter(String s)
        {
            int c;
            if (s.Length < 2)
                c = 0;
            else
                c = s.ToCharArray()[s.Length - 2];

            if (c == 0)
            {
                c = 'A';
                return Convert.ToString(Convert.ToChar(c));
            }
            return Convert.ToString(Convert.ToChar(++c));
        }

        private static String NextLetter(String s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                s = "A";
            }
            // Replaces the last letter, along with any non-letters after it, by its successor; a
            // final Z becomes a carried letter plus A, which PreviousLetter computes from the
            // whole original suffix.
            s = Regex.Replace(s, "([a-zA-Z])[^a-zA-Z]*$", 
                delegate (Match match)
                {
                    int c1 = match.ToString().ToCharArray()[0];
                    switch (c1)
                    {
                        case 'Z':
                            return PreviousLetter(s) + "A";
                        case 'z':
                            return PreviousLetter(s) + "a";                        
                        default:
                            return Convert.ToString(Convert.ToChar(++c1));
                    }
                });
            // Only the last two characters are kept. For example, "AZ" becomes "A" + "BA" = "ABA"
            // and is cut to "BA", while "Z" becomes "AA" and "AB" becomes "AC".
            if (s.Length > 2)
            {
                return s.Substring(s.Length - 2);
            }
            return s;
        }

        private static int CompareMachineName(String aMachineName, String bMachineName, int locationPrefixLength)
        {
            // The comparison uses only the upper-cased text after the prefix; a blank second name
            // counts as an empty suffix.
            var aName = aMachineName.Substring(locationPrefixLength, aMachineName.Length - locationPrefixLength)?.ToUpper();
            var bName = !string.IsNullOrWhiteSpace(bMachineName) ? bMachineName.Substring(locationPrefixLength, bMachineName.Length - locationPrefixLength)?.ToUpper() : "";

            // Length decides first, so every two-letter suffix sorts after every one-letter
            // suffix: "Z" comes before "AA".
            if (aName.Length > bName.Length) return 1;
            if (aName.Length < bName.Length) return -1;
            //length is same

            var aChars = aName.ToCharArray();
            var bChars = bName.ToCharArray();
            int achar, bchar;

            //check the first letter
            achar = aChars[0];
            bchar = bChars[0];

            //if first letters are same, then check the second letter
            if (achar == bchar && aChars.Length > 1 && bChars.Length > 1)
            {
                // The second letter is compared only when the first letters are equal and both
                // suffixes have two letters.
                achar = aChars[1];
                bchar = bChars[1];
            }
            if (achar > bchar) return 1;
            if (achar < bchar) return -1;            

            return 0;

        }

        public static Object GetDefaultPlayerSetting(int channelID, int locationID, int playerStage)
        {
            // The empty name fields and the fixed flags are defaults meant to be filled in or
            // changed per player.
            return (new
            {
                internalStats = 3,
                playerStage = playerStage,
                customMachineName = "",
                machineName = "",
                channelId = channelID,
                locationId = locationID,
                lowProfile = true,
                shutdown = true,
                autoStart = true,
                autoUpdate = true,
                winUpdate = true,
                checkMachineFiles = true,
                winUpdateSetting = "SSSP",
                syncMode = "1",
                syncSetting = "1"
            });
        }


        // Returns a string starting with locationPrefix, followed by up to 2 letters
        public static string GenerateMachineName(string locationPrefix, List<string> oldPlayers)
        {
            // For example, with prefix "ABCDEF1234" and existing suffixes A, B and AZ, the sort
            // order is A, B, AZ; the highest suffix "AZ" advances to "BA", giving "ABCDEF1234BA".
            string newAlpha = "";

            if (oldPlayers != null && oldPlayers.Count > 0)
            {

                // Only names made of six letters, four digits and one or two trailing letters take
                // part in the sort.
                Regex rgx = new Regex(@"[a-zA-Z]{6}\d{4}[a-zA-Z]{1,2}$");
                var newPlayers = oldPlayers.Where(p => rgx.IsMatch(p)).ToList();
                newPlayers.Sort(delegate (String p1, String p2)
                {
                    return CompareMachineName(p1, p2, locationPrefix.Length);
                });

                if (newPlayers != null && newPlayers.Count > 0)
                {
                    // After the ascending sort, the last name holds the highest suffix.
                    var latestAlphaMachineName = newPlayers[newPlayers.Count - 1];
                    if (latestAlphaMachineName != null && !String.IsNullOrEmpty(latestAlphaMachineName))
                    {
                        newAlpha = latestAlphaMachineName.Substring(locationPrefix.Length, latestAlphaMachineName.Length - locationPrefix.Length);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(newAlpha))
            {
                return locationPrefix + NextLetter(newAlpha);
            }

            // When no earlier name matches the pattern, numbering starts at "A".
            return locationPrefix + "A";
        }
    }
}
