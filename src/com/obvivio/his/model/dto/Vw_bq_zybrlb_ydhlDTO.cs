// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Vw_bq_zybrlb_ydhlDTO
    {
        /// <summary>
        /// Zyid00 is the only non-nullable number here, so a row whose column is null leaves it 0,
        /// because Server.Rows skips null columns.
        /// </summary>
        public long Zyid00 { get; set; }
        public string Zyh000 { get; set; }
        public string Xm0000 { get; set; }
        public string Xb0000 { get; set; }
        public string Brnl00 { get; set; }
        public string Rycwh0 { get; set; }
        /// <summary>
        /// The nullable numbers and the texts stay null when their column is null or absent, since
        /// Rows fills only properties whose names match a column, ignoring case.
        /// </summary>
        public int? Dqbq00 { get; set; }
        public long? Dqks00 { get; set; }
        public string Ssksmc { get; set; }
        public string Ryrq00 { get; set; }
        public string Rysj00 { get; set; }
        public string Rytsms { get; set; }
        public string Sjcyrq { get; set; }
        public string Sjcysj { get; set; }
        public string Hljb00 { get; set; }
        public string Ssmc00 { get; set; }
        public string Ssts00 { get; set; }
        public string Sfbhkc { get; set; }
        public string Zrzybz { get; set; }
        public int? GroupType { get; set; }
    }
}
