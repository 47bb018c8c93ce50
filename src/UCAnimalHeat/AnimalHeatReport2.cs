// The temperature chart of CtrlAnimalHeatReport1 and the batch print preview.
namespace UCAnimalHeat
{
    public class AnimalHeatReport2 : AnimalHeatReportBase
    {
        // How a temperature under the scale is shown: "1" the symbol on the bottom line with a
        // down arrow, anything else the text 不升.
        public string LowSymbolDisplayType
        {
            get { return LowSymbol; }
            set { LowSymbol = value; }
        }
    }
}
