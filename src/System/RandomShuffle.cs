using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;


namespace System 
{
    /// <summary>
    /// Helpers that put the items of a list or array into random order.
    /// </summary>
    public sealed class RandomShuffle
    {
        /// <summary>
        /// The private constructor blocks creating instances; only the static methods are used.
        /// </summary>
        private RandomShuffle()
        {
        }

        /// <summary>
        /// 闅忔満鎵撲贡鍒楄〃椤哄簭锛坓enericList锛?
        /// </summary>
        /// <param name="list">瑕侀殢鏈烘墦涔辩殑鍒楄〃</param>
        /// <returns>鎵撲贡鍚庣殑椤哄簭</returns>
        /// 
        public static List<T> Shuffle<T>(List<T> list)
        {
            Random EachRam = new Random();
            for (int i = 0; i < list.Count; i++)
            {
                // Each place takes an item from itself onward, so every order is as likely. The
                // list is changed in place, and the same object is returned.
                int n = EachRam.Next(i, list.Count);
                T temp = list[i]; list[i] = list[n]; list[n] = temp;
            }
            return list;
        }
        /// <summary>
        /// 涓婁竴绉嶆柟娉曠殑浼樺寲鍗囩骇鐗堬紝鎵撲贡鍒楄〃椤哄簭锛坓enericList锛?
        /// </summary>
        /// <param name="list">瑕侀殢鏈烘墦涔辩殑鍒楄〃</param>
        /// <returns>鎵撲贡鍚庣殑椤哄簭</returns>
        public static List<T> ShuffleEx<T>(List<T> list)
        {
            // The seed is drawn from the cryptographic generator.
            Random EachRam = new Random(RandomNumberGenerator.GetInt32(int.MaxValue));
            for (int i = 0; i < list.Count; i++)
            {
                int n = EachRam.Next(i, list.Count);
                T temp = list[i]; list[i] = list[n]; list[n] = temp;
            }
            return list;
        }
        /// <summary>
        /// 閫氳繃绂佺敤瀹為檯Random鐨勪娇鐢?(GenerateBytes鏂规硶鐨勫姞璐?锛屽嵆蹇箙鍙堣兘瀹炵幇闅忔満鏁?
        /// </summary>
        /// <param name="list">瑕侀殢鏈烘墦涔辩殑鍒楄〃</param>
        /// <returns>鎵撲贡鍚庣殑椤哄簭</returns>
        /// 
        public static List<T> ShufflePro<T>(List<T> list)
        {
            byte[] byteArray = new byte[4];
            RNGCryptoServiceProvider rngServiceProvider =
                new RNGCryptoServiceProvider();
            // An empty list skips the loop entirely, so the modulo below never divides by zero.
            for (int i = 0; i < list.Count; i++)
            {
                rngServiceProvider.GetNonZeroBytes(byteArray);//闈為浂鏁??
                // The four bytes form an int with the first byte as the high byte. It can be
                // negative when the top bit is set; for example, 0x80 gives a value below zero.
                int num = (byteArray[0] << 24) | (byteArray[1] << 16)
                          | (byteArray[2] << 8) | byteArray[3];
                // In C#, % keeps the sign of the dividend, so -7 % 5 is -2. The sign flip below
                // makes that 2. The swap takes an item from place i onward, so every order is as
                // likely.
                int randomNum = num % (list.Count - i);
                if (randomNum < 0)
                    randomNum *= -1;
                randomNum += i;
                T swap = list[i];
                list[i] = list[randomNum];
                list[randomNum] = swap;
            }
            return list;

        }
        /// <summary>
        /// Randomizes the contents of an existing array
        /// </summary>
        /// <param name="OriginalArray">Array to be Randomized</param>
        /// <returns>A new randomized array</returns>
        public static T[] Shuffle<T>(T[] OriginalArray)
        {
            // Each element is keyed by a unique random int. Reading the values back in key order
            // gives a shuffled copy, and the input array is left unchanged.
            SortedList SortingArray = new SortedList();

            Random AutoRand = new Random();

            //Assign Each Element in the Existing Array a random Number
            for (int count = 0; count <= OriginalArray.GetUpperBound(0); count++)
            {
                //The random number is a large number to decrease the likely hood of two numbers being the same
                int RandomNumber = AutoRand.Next();

                //Make sure random number is unique
                while (SortingArray.ContainsKey(RandomNumber))
                {
                    RandomNumber = AutoRand.Next();
                }

                //Assign number to element in sortedList

                SortingArray.Add(RandomNumber, OriginalArray[count]);

            }

            //Store Sorted Arrary in unsorted Array

            T[] AlteredArray = new T[OriginalArray.Length];

            // The values come out in ascending key order, and the count equals the input length.
            SortingArray.Values.CopyTo(AlteredArray, 0);

            return AlteredArray;

        }
    }
}
