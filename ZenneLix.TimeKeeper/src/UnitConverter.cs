namespace ZenneLix.TimeKeeper
{
    public class UnitConverter
    {
        /// <summary>
        /// inch -> millimeter
        /// </summary>
        /// <param name="fInch"></param>
        /// <returns></returns>
        public static double InchToMillimeter(double fInch)
        {
            // 25.4 mm per inch exactly, e.g. 2 in gives 50.8 mm.
            return fInch * 25.4;
        }

        /// <summary>
        /// millimeter -> inch
        /// </summary>
        /// <param name="fMillimeter"></param>
        /// <returns></returns>
        public static double MillimeterToInch(double fMillimeter)
        {
            // Inverse of InchToMillimeter, e.g. 100 mm gives about 3.937 in.
            return fMillimeter / 25.4;
        }
    }
}
