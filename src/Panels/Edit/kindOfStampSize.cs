/*
 * Holds a fixed table of eleven size pairs, read as kind[row, 0] and kind[row, 1].
 */
namespace Dordario.Pomrie.Panels.Edit
{
    public static class kindOfStampSize
    {
        /// <summary>
        /// In the first three rows both values match, the next four have the first value larger,
        /// and the last four have the second value larger.
        /// </summary>
        public static int[,] kind = new int[,]{
                                   {120,120},//正方形
                                   {240,240},
                                   {360,360},
                                   {240,120},//横長
                                   {480,120},
                                   {480,240},
                                   {720,360},
                                   {120,240},//縦長
                                   {120,480},
                                   {240,480},
                                   {360,720},
                                  };
    }
}
