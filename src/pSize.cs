/*
 * Static picture width, height and stop flag that MainForm's timer reads.
 */
namespace Posted_Picture_Make
{
    class pSize
    {
        public static int H = 300;
        public static int W = 300;
        public static bool isClose = false;
    }
}
