using System.Drawing;

using PCNW_M3;

namespace GarteRo
{
    public class PCNW_M3Parameter : PCNW_S3Parameter
    {
        internal struct PreviousValue_Type
        {
            internal double CalculatedValue1;
            internal double CalculatedValue2;
            internal double CalculatedValue3;
        }

        // Define Previous measurement Value type
        internal static PreviousValue_Type[] PreviousValue;

        /// <summary>
        /// Allocates a new 16-entry array and zeroes each slot, so calling it again discards all
        /// earlier values; PreviousValue stays null until this runs.
        /// </summary>
        internal static void Init_PreviousValue()
        {
            PreviousValue = new PreviousValue_Type[16];

            for (int i = 0; i < 16; i++)
            {
                PreviousValue[i].CalculatedValue1 = 0.0;
                PreviousValue[i].CalculatedValue2 = 0.0;
                PreviousValue[i].CalculatedValue3 = 0.0;
            }
        }

        public static void Init_Parameter(int Max_Remote)
        {
            Init_Sensor(28); // Modify 061101
            Init_Remote(Max_Remote);
            Init_Data(Max_Remote);
            Init_LadyBug();
            Init_Program(28);
            Init_Others();
            Init_Rect();
            Init_MainDisplay();

            IO_ReportTrigger = Init_IO_ReportTrigger();

            // Runs after the other initialisers, so the stored previous values restart at zero
            // each time Init_Parameter is called.
            Init_PreviousValue();
        }

        /// <summary>
        /// Returns a color name as a string, not a Color: an inactive item is "White" whatever
        /// MeasureStatus is, while an active one is "LightBlue" when MeasureStatus is true and
        /// "LightPink" otherwise; for example Active=true, MeasureStatus=false gives "LightPink".
        /// </summary>
        internal static string Select_BackColor(bool Active, bool MeasureStatus)
        {
            // " Select Color depending on the status"

            string bkColor;
            // This empty default is never returned, because every branch below assigns a name.
            bkColor = "";

            if (Active)
            {
                if (MeasureStatus)
                {
                    bkColor = "LightBlue";
                }
                else
                {
                    bkColor = "LightPink";
                }
            }
            else
            {

                bkColor = "White";
            }

            return bkColor;
        }
    }
}
