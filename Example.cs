/*
 * Runs one Wizard through RemoveDuplicates and then three Filter calls, printing each result
 * beside the current list, so each call works on what the earlier calls left.
 */
#:project src
using System;
using Dorvilio.WWizard;

Wizard wizard = new Wizard(new string[] { "apple", "apple", "", "\tnote", "banana", "cherry", "date" });
// Arguments are evaluated left to right, so the call runs before Print reads Wordlist.
Print("RemoveDuplicates()", string.Join(",", wizard.RemoveDuplicates().ToArray()), wizard);
Print("Filter({ \"\" }, false)", wizard.Filter(new string[] { "" }, false), wizard);
Print("Filter({ \"err\" }, false)", wizard.Filter(new string[] { "err" }, false), wizard);
Print("Filter({ \"an\", \"te\" }, true)", wizard.Filter(new string[] { "an", "te" }, true), wizard);

static void Print(string call, object result, Wizard wizard)
{
	Console.WriteLine(call + " returned " + result + "; list: " + string.Join(",", wizard.Wordlist.ToArray()));
}
