// Stand-in for the portal platform's GALREVAN.FileManagementService module: the search query
// that the OPAC's filters fill.
using System;
using System.Collections.Generic;

namespace GALREVAN.FileManagementService.Models
{
    /// <summary>
    /// Điều kiện tìm kiếm tài liệu
    /// </summary>
    public class FileSearchQueryModel
    {
        public Dictionary<string, string> Property { get; set; }
        public Dictionary<string, string> Metadata { get; set; }
        public DateTime? CreatedOnDateFrom { get; set; }
        public DateTime? CreatedOnDateTo { get; set; }
    }
}
