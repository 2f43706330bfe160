/*
 * Builds a map's pet layout as packed ints and serializes that list as an int array. Each entry
 * holds a type in the low byte and a slot index from 0 to 21 shifted left by 8. Both generators
 * append to pets without clearing it.
 */
using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.selnero.domain
{
	
	public class GameMap : BaseObject
	{
		override public void  serialize(ObjectSerializer ar)
		{
			pets = (List<int>) ar.sIntArray(pets);
		}
		
		virtual public void  rand_gen_pets(int num)
		{
			// Any num outside 1–22 becomes 22, the number of slots, so 0 and 30 both give a full
			// board.
			if (num <= 0 || num > 22)
			{
				num = 22;
			}
            System.Collections.IDictionary idMap = new System.Collections.Hashtable();
			
			int high_grade_num = 0;
			
			for (int i = 0; i < num; i++)
			{
				// The type is a random 0–4. If the 0–99 roll is above 30 and fewer than num / 4
				// have been upgraded, it becomes 101. With num 22 that limit is 5.
				int gmt = (System.Int32) (5 * SupportClass.Random.NextDouble());
				int rndm_high = (int) (100 * SupportClass.Random.NextDouble());
				if (rndm_high > 30)
				{
					if (high_grade_num < num / 4)
					{
						gmt = 101;
						high_grade_num++;
					}
				}
				
				
				int cardIdx = 0;
				bool ok = false;
				// Up to 50 random tries, then a linear scan. Since num is at most 22 and fewer
				// than 22 slots are used on each pass, the scan always finds a free slot.
				for (int check_time = 0; check_time < 50; check_time++)
				{
					
					cardIdx = (int) (22 * SupportClass.Random.NextDouble());
					
					if (!idMap.Contains(cardIdx))
					{
						ok = true;
						break;
					}
				}
				
				if (!ok)
				{
					for (int x = 0; x < 22; x++)
					{
						if (!idMap.Contains(x))
						{
							cardIdx = x;
							ok = true;
							break;
						}
					}
				}
				
				if (ok)
				{
					idMap[cardIdx] = cardIdx;
					// Example: type 101 at slot 7 gives 101 | 1792 = 1893.
					int packedVal = gmt | (cardIdx << 8);
					pets.Add(packedVal);
				}
			}
		    idMap.Clear();
            idMap = null;
		}
		
		virtual public void  guide_gen_pets(int num, int mapIndex)
		{
			if (num <= 0 || num > 22)
			{
				num = 22;
			}
			
			// One random type is shared by every placed pet. Map 0 places only slot 8 and map 1
			// places slots 7 to 9; with num 5, map 0 places nothing.
			int gmt = (System.Int32) (5 * SupportClass.Random.NextDouble());
			for (int i = 0; i < num; i++)
			{
				if (mapIndex == 0)
				{
					if (i == 8)
					{
						int packedVal = gmt | (i << 8);
						pets.Add(packedVal);
					}
				}
				else if (mapIndex == 1)
				{
					if (i > 6 && i < 10)
					{
						int packedVal = gmt | (i << 8);
						pets.Add(packedVal);
					}
				}
			}
			
		}
		
		private List<int> pets = new List<int>();
	}
}
