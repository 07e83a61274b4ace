using System;
using System.Windows.Forms;
namespace App.Dialogs
{
	/// <summary>
	/// A data structure for the characters used in the search pattern,
	/// and the shift tables used in the Boyer-Moore algorithm.
	/// </summary>
	public class ShiftTable
	{
	//Variables
		private ShiftTable.ShiftEntry[][] entries;	//Interval hash 

		private int count;			//Size of interval hash

	//Methods
		public ShiftTable()
		{
			entries=new ShiftTable.ShiftEntry[256][];
		}

		/// <summary>
		/// Keeps the character with its shift array. A character committed again keeps its
		/// first entry, so a caseless character committed under both cases stays one entry.
		/// </summary>
		public void commitChar(char symbol,int[] shifts)
		{
			// The bucket is the character's low byte.
			int bucket=symbol&0xFF;
			ShiftTable.ShiftEntry[] chain=entries[bucket];
			if(chain==null)
			{
				chain=new ShiftTable.ShiftEntry[0];
			}
			for(int i=0;i<chain.Length;i++)
			{
				if(chain[i].symbol==symbol)
				{
					return;
				}
			}
			ShiftTable.ShiftEntry[] longer=new ShiftTable.ShiftEntry[chain.Length+1];
			Array.Copy(chain,longer,chain.Length);
			longer[chain.Length].symbol=symbol;
			longer[chain.Length].shifts=shifts;
			entries[bucket]=longer;
			count++;
		}

		/// <summary>
		/// The characters kept in the table, as a copy that may be iterated while the shift
		/// arrays change.
		/// </summary>
		public char[] committedChars()
		{
			char[] symbols=new char[count];
			int next=0;
			for(int bucket=0;bucket<entries.Length;bucket++)
			{
				if(entries[bucket]!=null)
				{
					foreach(ShiftTable.ShiftEntry entry in entries[bucket])
					{
						symbols[next++]=entry.symbol;
					}
				}
			}
			return symbols;
		}

		/// <summary>
		/// The shift array kept for the character, or null where it was never committed.
		/// </summary>
		public int[] shiftsOf(char symbol)
		{
			ShiftTable.ShiftEntry[] chain=entries[symbol&0xFF];
			if(chain!=null)
			{
				for(int i=0;i<chain.Length;i++)
				{
					if(chain[i].symbol==symbol)
					{
						return chain[i].shifts;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Pairs one character with its shift array, which holds one slot per pattern position.
		/// </summary>
		private struct ShiftEntry
		{
			public char symbol;
			public int[] shifts;
		}
	}
	/// <summary>
	/// Summary description for BoyerMoore.
	/// </summary>
	public class BoyerMooreSearcher
	{
		//Variables
		protected ShiftTable table;	//Stores the maximum offset for a given character

		private int [] jumps;	//Stores the reference length for a given point in the matches array

		private int referenceLength;				//The reference length

		/// <summary>
		/// Creates a Boyer-Moore algorithm for the search pattern that returns the position of the 
		/// first instance of the string.
		/// </summary>
		/// <param name="reference">The reference string to be searched through.</param>
		public BoyerMooreSearcher(string reference)
		{
			table=new ShiftTable();
			referenceLength=reference.Length;
			int regularJump=referenceLength;
			for(int i=0;i<referenceLength;i++)
			{
				table.commitChar(reference[i],new int[referenceLength]);
			}
			jumps=new int[referenceLength];
			foreach(char currentChar in table.committedChars())
			{
				table.shiftsOf(currentChar)[referenceLength-1]=regularJump;
			}
			// An empty reference makes this index -1 and throws, so the pattern must hold at least
			// one character.
			jumps[referenceLength-1]=regularJump;
			// suffix is the part of the pattern after currentRefLocation. When the pattern
			// also starts with it, regularJump shrinks to currentRefLocation+1. For "abab" this
			// gives jumps = {2, 2, 4, 4}.
			for(int currentRefLocation=referenceLength-1;currentRefLocation>=0;currentRefLocation--)
			{
				string suffix=new string(reference.ToCharArray(),currentRefLocation+1,referenceLength-currentRefLocation-1);
				if(reference.StartsWith(suffix,StringComparison.Ordinal))
				{
					regularJump=currentRefLocation+1;
				}
				jumps[currentRefLocation]=regularJump;
				string refMinusLast=new string(reference.ToCharArray(),0,reference.Length-1);
				// Taken for the empty suffix, and when the suffix recurs at an index above 0 in
				// the pattern without its last character.
				if(refMinusLast.LastIndexOf(suffix,StringComparison.Ordinal)>0||suffix.Length==0)
				{
					foreach(char currentChar in table.committedChars())
					{
						string charAndSuffix=currentChar+suffix;
						int occurance=refMinusLast.LastIndexOf(charAndSuffix,StringComparison.Ordinal);
						if(occurance>=0)
						{
							// This slide lines the earlier copy of currentChar plus the suffix up
							// under the text. At the last position it is the distance back to the
							// character's last earlier occurrence.
							table.shiftsOf(currentChar)[currentRefLocation]=currentRefLocation-occurance;
						}
						else
						{
							table.shiftsOf(currentChar)[currentRefLocation]=regularJump;
						}
						// A character equal to the pattern's own character at this position always
						// gets 0, meaning it matches there.
						if(currentChar==reference[currentRefLocation])
						{
							table.shiftsOf(currentChar)[currentRefLocation]=0;
						}	
					}
				}
				else
				{
					foreach(char currentChar in table.committedChars())
					{
						table.shiftsOf(currentChar)[currentRefLocation]=regularJump;
						if(currentChar==reference[currentRefLocation])
						{
							table.shiftsOf(currentChar)[currentRefLocation]=0;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the position of the first instance of the pattern in text, or -1 where there
		/// is none.
		/// </summary>
		/// <param name="text">The text searched.</param>
		public int Search(string text)
		{
			int start=0;
			while(start<=text.Length-referenceLength)
			{
				// The pattern is compared from its last character back. A character matches at a
				// position where its shift there is 0; otherwise the shift moves the pattern on,
				// and a character the pattern lacks moves it by jumps.
				int currentRefLocation=referenceLength-1;
				int shift=0;
				while(currentRefLocation>=0)
				{
					int[] shifts=table.shiftsOf(text[start+currentRefLocation]);
					if(shifts==null)
					{
						shift=jumps[currentRefLocation];
						break;
					}
					if(shifts[currentRefLocation]!=0)
					{
						shift=shifts[currentRefLocation];
						break;
					}
					currentRefLocation--;
				}
				if(currentRefLocation<0)
				{
					return start;
				}
				start+=shift;
			}
			return -1;
		}
	}
	/// <summary>
	/// This is boyer-moore string matching algorithm without case sensitivity.
	/// </summary>
	public class CaseFoldSearcher : BoyerMooreSearcher
	{
		
		public CaseFoldSearcher(string reference,bool caseSensitivity):base(caseSensitivity?reference:reference.ToLower())
		{
			if(!caseSensitivity)
			{
				// Built separately so the loop reads only the original entries. The other case is
				// registered with the same shift array.
				ShiftTable newHashTable=new ShiftTable();
				char otherCase;
				foreach(char currentChar in table.committedChars())
				{
					newHashTable.commitChar(currentChar,table.shiftsOf(currentChar));
					// Characters without case come back unchanged from ToLower, so they are
					// committed twice under the same key.
					if(char.IsLower(currentChar))
					{
						otherCase=char.ToUpper(currentChar);
					}
					else
					{
						otherCase=char.ToLower(currentChar);
					}
					newHashTable.commitChar(otherCase,table.shiftsOf(currentChar));
				}
				table=newHashTable;
			}
		}
	}
}
