using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// String 비교를 위해
    /// </summary>
    public class StringLogicalComparer
    {
        /// <summary>
        /// 두개의 문자열을 비교합니다.
        /// </summary>
        /// <param name="s1">문자열 1</param>
        /// <param name="s2">문자열 2</param>
        /// <returns>같으면 0, 문자열 1이 작으면 음수, 크면 양수를 반환합니다.</returns>
        public static int Compare(string s1, string s2)
        {
            //handle nulls & empty strings
            if (s1 == null && s2 == null) return 0;
            else if (s1 == null) return -1;
            else if (s2 == null) return 1;
            else if (s1.Equals(string.Empty) && s2.Equals(string.Empty)) return 0;
            else if (s1.Equals(string.Empty)) return -1;
            else if (s2.Equals(string.Empty)) return 1;

            //if both strings begin with a non-alphanumeric symbol, 
            //or both begin with alphanumeric symbol, continue the comparison
            //otherwise, return that the first string is less than second, 
            //or greater than second, respectively
            bool leftIsAlphaNum = char.IsLetterOrDigit(s1, 0);
            bool rightIsAlphaNum = char.IsLetterOrDigit(s2, 0);

            // Strings that start with a non-alphanumeric character sort before those that start
            // with a letter or digit, e.g. "#1" < "1".
            if (leftIsAlphaNum && !rightIsAlphaNum) return 1;
            else if (!leftIsAlphaNum & rightIsAlphaNum) return -1;

            // Walks both strings in step. Digit runs compare by numeric value ("a2" < "a10"),
            // letters compare case-insensitively, a digit sorts before a non-digit, and a
            // non-letter sorts before a letter. When one string is a prefix of the other, the
            // shorter one comes first.
            int x1 = 0;
            int x2 = 0;
            int compareResult = 0;
            
            while (true) 
            {
                bool isLeftDigit = char.IsDigit(s1, x1);
                bool isRightDigit = char.IsDigit(s2, x2);

                //if another type of character is encountered, perform a basic comparison
                //otherwise continue through the string
                if (!isLeftDigit && !isRightDigit)
                {
                    bool isLeftLetter = char.IsLetter(s1, x1);
                    bool isRightLetter = char.IsLetter(s2, x2);

                    //check if both characters are letters, then do a case insensitive comparison
                    //otherwise we will do a basic comparison
                    if ((isLeftLetter & isRightLetter) || (!isLeftLetter && !isRightLetter))
                    {
                        //both are letters or both are not letters
                        if (isLeftLetter & isRightLetter)
                        {
                            //Case insensitive comparison 
                            compareResult = char.ToLower(s1[x1]).CompareTo(char.ToLower(s2[x2]));
                        }
                        else
                        {
                            //normal comparison (arithmetic operators
                            compareResult = s1[x1].CompareTo(s2[x2]);                            
                        }
                        //if both characters are the same, we continue, otherwise we return the result
                        if (compareResult != 0) return compareResult;
                    }
                    else
                    {
                        //the right character is a letter but left character is not a letter
                        if (!isLeftLetter & isRightLetter) return -1; 
                        //the left character is a letter but right character is not a letter
                        if (isLeftLetter && !isRightLetter) return 1; 
                    }
                }
                //both characters are digits
                else if (isLeftDigit & isRightDigit)
                {
                    //Parse out the full numbers                     
                    compareResult = CompareNum(s1, ref x1, s2, ref x2);
                    if (compareResult != 0) return compareResult;
                }
                else 
                {
                    //the left character is a number but right character is not a number
                    if (isLeftDigit) return -1; 
                    //the right character is a number but left character is not a number
                    if (isRightDigit) return 1; 
                }
                // After CompareNum both indices rest on the last digit of their numbers, so this
                // step moves past them.
                x1++;
                x2++;

                //return if both strings are at the same position and we haven't returned yet
                if (x1 >= s1.Length && x2 >= s2.Length)
                {                  
                    //they must be equal, so return 0
                    return 0;
                }
                //return if left is at the end, but right is not
                else if (x1 >= s1.Length)
                {
                    return -1; 
                }
                else if (x2 >= s2.Length)
                {
                    return 1; 
                }
            }
        }
        /// <summary>
        /// Orders the digit runs at i1 and i2 by value without parsing them, so runs of any length
        /// work, and leaves i1 and i2 on each run's last digit. Example: "12" vs "9" compares
        /// significant lengths 2 and 1, giving 1.
        /// </summary>
        private static int CompareNum(string s1, ref int i1, string s2, ref int i2)
        {
            int nzStart1 = i1, nzStart2 = i2; //nz = non-zero
            int end1 = i1, end2 = i2;
            ScanNumEnd(s1, i1, ref end1, ref nzStart1);
            ScanNumEnd(s2, i2, ref end2, ref nzStart2);
            int start1 = i1;
            i1 = end1 - 1;
            int start2 = i2;
            i2 = end2 - 1;

            int length1 = end1 - nzStart1;
            int length2 = end2 - nzStart2;

            if (length1 < length2) return -1;
            else if (length1 > length2) return 1;
        
            for(int i=nzStart1, j=nzStart2; i <= i1; i++, j++) 
            {
                int result = s1[i].CompareTo(s2[j]);
                if (result != 0) return result;
            }

            //we reach here when both numbers are equal in all ways
            //either they are both truly identical, or have a different number of leading 0's, which means that the one with more zeros is smaller     
            //so compare the length with leading zeros (end1)
            int trueLength1 = end1 - start1;
            int trueLength2 = end2 - start2;
            // Example: "007" vs "07" have equal significant digits and full lengths 3 and 2, so
            // "007" sorts first.
            if (trueLength1 == trueLength2) return 0;
            else if (trueLength1 > trueLength2) return -1;
            else return 1;
        }

        /// <summary>
        /// Sets end to one past the digit run that begins at start, and nzStart to its first
        /// non-zero digit. For an all-zero run such as "000", nzStart equals end, so its
        /// significant length is 0.
        /// </summary>
        private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart) {
            
            //the start is non-zero, until we encounter a non-zero number            
            nzStart = start;
            end = start;
            bool countZeros = true;
            while (char.IsDigit(s, end)) {
                
                //if it's not a zero, mark the end of the zero sequence
                if (countZeros && s[end].Equals('0')) {
                    nzStart++;                    
                } else countZeros = false;

                end++;
                
                //if we have reached the end of the string, return
                if (end >= s.Length) return;
            }                        
        }
    }
}
