// The sign categories (BQ_TZLB00.TZLBID) that the screens treat apart: temperature, pulse, breath.
namespace Com.Obvivio.NursingStation.Signs
{
    public enum TzlbEnum
    {
        TW = 1,
        MB = 2,
        HX = 3
    }
}
