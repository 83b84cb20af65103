using System;
using System.Collections;

namespace Dorvilio.WWizard
{
	public class Wizard
	{
		private ArrayList _wordList;

		public Wizard(ICollection Wordlist)
		{
			this._wordList = new ArrayList();
			this._wordList.AddRange(Wordlist);
		}

		public ArrayList RemoveDuplicates()
		{
			//Gets duplicates.
			ArrayList duplicates = new ArrayList();
			//Searches for all duplicates
			for(int i = 0; i < this._wordList.Count; i++)
			{
				for(int ii = i+1; ii < this._wordList.Count; ii ++)
				{
					// Words are compared by their string form, and the first occurrence stays in
					// the list.
					if(this._wordList[i].ToString() == this._wordList[ii].ToString())
					{
						//Moves the filtered word to the removed array
						duplicates.Add(this._wordList[ii]);
						//Removes the filtered from the list
						this._wordList.RemoveAt(ii);
						// RemoveAt shifts the next word into index ii, so step back to test it
						// too; otherwise a word right after a removed duplicate is skipped.
						ii--;
					}
				}
			}
			//Returns the duplicate words	
			return duplicates;
		}


		public int Filter(string[]Filters, bool Flag)
		{
			int Removed = 0;
			//If flag is false remove filtered words
			if(Flag == false)
			{
				for(int i= 0; i < this._wordList.Count; i++)
				{
					if(Filters[0] == "")
					{
						// The empty check must come first, so [0] is never read on an empty
						// string.
						if(this._wordList[i].ToString() == "" || this._wordList[i].ToString()[0] == '\t')
						{
							this._wordList.RemoveAt(i);
							Removed++;
							i--;
						}
					}
					else
					{
						for(int ii = 0; ii < Filters.Length; ii++)
						{
							if(this._wordList[i].ToString().Contains(Filters[ii]))
							{
								this._wordList.RemoveAt(i);
								i--;
								Removed++;
								// Stop after the first matching filter so one word is not removed
								// or counted twice.
								break;
							}
						}
				
					}
				}
			}
			else // Flag is true keep only filtered words
			{
				ArrayList Keep = new ArrayList();
				for(int i = 0; i < this._wordList.Count; i++)
				{
					for(int ii = 0; ii < Filters.Length; ii++)
					{
						if(this._wordList[i].ToString().Contains(Filters[ii]))
						{
							Keep.Add(this._wordList[i]);
							break;
						}
					}
				}
				// Count before Clear, since Clear sets the count to zero.
				Removed = this._wordList.Count - Keep.Count;
				this._wordList.Clear();
				this._wordList.AddRange(Keep);
			}
			return Removed;
		}

		public ArrayList Wordlist
		{
			get{return this._wordList;}
			set{this._wordList = value;}
		}
	}

}
