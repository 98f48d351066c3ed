// Stand-in for the portal platform's GALREVAN.SLibrary module: a library record as the search
// returns it, with the properties that the OPAC code reads.
using System.Collections.Generic;

namespace GALREVAN.SLibrary.Business.Model
{
    /// <summary>
    /// Biểu ghi tài liệu thư viện
    /// </summary>
    public class LibraryFilenetRecordSearchDocument
    {
        public string Code { get; set; }
        public string MainCategory { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
        public string PublicationInformation { get; set; }
        public string PhysicalDescription { get; set; }
        public string DDCC { get; set; }
        public string DocumentType { get; set; }
        public string Language { get; set; }
        public string ShortDescription { get; set; }
        public string KeyWord { get; set; }
        public string Variant { get; set; }
        public List<string> AllCategoryNames { get; set; }
        public bool? IsDigitized { get; set; }
    }
}
