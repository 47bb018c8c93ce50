// The sign categories (BQ_TZLB00.TZLBID) that the screens treat apart: temperature, pulse, breath.
namespace Com.Obvivio.NursingStation.Signs
{
    public enum TzlbEnum
    {
        TW = 0,
        MB = 1,
        HX = 2
    }
}
