/*
 * Two plain data holders with no logic of their own: the first holds only boolean flags, and the
 * second holds numeric settings of mixed types (double, short, float, int) along with a few flags.
 * Members are grouped by a C-number prefix, with P-numbered members inside each group. Scalar
 * members have setters, but array members are get-only and created with a fixed length of four, so
 * callers write their elements by index 0 to 3 instead of assigning a new array. Nothing here
 * checks ranges or enforces values.
 */
namespace Com.Welrivex.Db.Entity.YmEntity
{
    /// <summary>
    /// 模笼与追轧线交互信号
    /// </summary>
    public class YmMrDB_ToChasingEntity
    {
        /// <summary>
        /// Every flag defaults to false, so a new instance reports all of them off until a caller
        /// sets them.
        /// </summary>
        public bool C01_P01 { get; set; }
        public bool C01_P02 { get; set; }
        public bool C01_P03 { get; set; }
        public bool C01_P04 { get; set; }
        public bool C02_P01 { get; set; }
        public bool C02_P02 { get; set; }
        public bool C02_P03 { get; set; }
        public bool C03_P01 { get; set; }
        public bool C03_P02 { get; set; }
        public bool C03_P03 { get; set; }
        public bool C04_P01 { get; set; }
        public bool C04_P02 { get; set; }
        public bool C04_P03 { get; set; }
        public bool C05_P01 { get; set; }
        public bool C05_P02 { get; set; }
        public bool C05_P03 { get; set; }
        public bool C05_P04 { get; set; }
        public bool C06_P01 { get; set; }
        public bool C06_P02 { get; set; }
        public bool C06_P03 { get; set; }
        public bool C07_P01 { get; set; }
        public bool C07_P02 { get; set; }
        public bool C08_P01 { get; set; }
        public bool C08_P02 { get; set; }
        public bool C08_P03 { get; set; }
        public bool C09_P01 { get; set; }
        public bool C09_P02 { get; set; }
        public bool C09_P03 { get; set; }
        public bool C09_P04 { get; set; }
        public bool C09_P05 { get; set; }
        public bool C09_P06 { get; set; }
        public bool C09_P07 { get; set; }
        public bool C09_P08 { get; set; }
        public bool C09_P09 { get; set; }
        public bool C09_P10 { get; set; }
        public bool C09_P11 { get; set; }
        public bool C09_P12 { get; set; }
        public bool C09_P13 { get; set; }
        public bool C09_P14 { get; set; }
        public bool C10_P01 { get; set; }
        public bool C10_P02 { get; set; }
        public bool C10_P03 { get; set; }
        public bool C10_P04 { get; set; }
        public bool C10_P05 { get; set; }
        public bool C10_P06 { get; set; }
        public bool C11_P01 { get; set; }
        public bool C11_P02 { get; set; }
        public bool C11_P03 { get; set; }
        /// <summary>
        /// The C12 members are four-element arrays with no setter, so the array reference stays
        /// fixed for the object's lifetime. Each element starts false and is read or written by
        /// index.
        /// </summary>
        public bool[] C12_P01_Array { get; } = new bool[4];
        public bool[] C12_P02_Array { get; } = new bool[4];
    }

    /// <summary>
    /// 模笼参数
    /// </summary>
    public class YmMrParaEntity
    {
        /// <summary>
        /// Numeric members default to zero. Types vary even within one group: C02 mixes double and
        /// bool, and C04 mixes double, short and a short array. A caller copying values in must
        /// convert to each member's own type.
        /// </summary>
        public double C01_P01 { get; set; }
        /// <summary>
        /// These are get-only arrays of length four; an index outside 0 to 3 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public short[] C01_P02_Array { get; } = new short[4];
        public short[] C01_P03_Array { get; } = new short[4];
        public double C02_P01 { get; set; }
        public double C02_P02 { get; set; }
        public double C02_P03 { get; set; }
        public double C02_P04 { get; set; }
        public double C02_P05 { get; set; }
        public double C02_P06 { get; set; }
        public double C02_P07 { get; set; }
        public double C02_P08 { get; set; }
        public double C02_P09 { get; set; }
        public bool C02_P10 { get; set; }
        public double C02_P11 { get; set; }
        public double C02_P12 { get; set; }
        public bool C02_P13 { get; set; }
        public short C03_P01 { get; set; }
        public double C04_P01 { get; set; }
        public double C04_P02 { get; set; }
        public double C04_P03 { get; set; }
        public double C04_P04 { get; set; }
        public double C04_P05 { get; set; }
        public double C04_P06 { get; set; }
        public double C04_P07 { get; set; }
        public short C04_P08 { get; set; }
        public short C04_P09 { get; set; }
        public short[] C04_P10_Array { get; } = new short[4];
        public double C05_P01 { get; set; }
        public double C05_P02 { get; set; }
        public double C05_P03 { get; set; }
        public double C05_P04 { get; set; }
        public double C05_P05 { get; set; }
        public double C05_P06 { get; set; }
        public double C06_P01 { get; set; }
        public double C06_P02 { get; set; }
        public double C06_P03 { get; set; }
        public double C06_P04 { get; set; }
        public double C06_P05 { get; set; }
        public double C06_P06 { get; set; }
        /// <summary>
        /// C06 holds three array types side by side: short for P07, P08 and P12, and double for P09
        /// to P11, all of length four.
        /// </summary>
        public short[] C06_P07_Array { get; } = new short[4];
        public short[] C06_P08_Array { get; } = new short[4];
        public double[] C06_P09_Array { get; } = new double[4];
        public double[] C06_P10_Array { get; } = new double[4];
        public double[] C06_P11_Array { get; } = new double[4];
        public short[] C06_P12_Array { get; } = new short[4];
        /// <summary>
        /// From C07 onward the scalars are float rather than double, keeping about seven
        /// significant digits instead of about fifteen.
        /// </summary>
        public float C07_P01 { get; set; }
        public float C07_P02 { get; set; }
        public float C07_P03 { get; set; }
        public float C07_P04 { get; set; }
        public float C07_P05 { get; set; }
        public float C08_P01 { get; set; }
        public float C08_P02 { get; set; }
        public float C09_P01 { get; set; }
        public float C09_P02 { get; set; }
        /// <summary>
        /// This is the only int member, again a fixed four-element array.
        /// </summary>
        public int[] C10_P01_Array { get; } = new int[4];
        public bool C10_P02 { get; set; }
    }
}
