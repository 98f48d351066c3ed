// Stand-in for the portal platform's GALREVAN.SearchService module: a search hit.
using System.Collections.Generic;

namespace GALREVAN.SearchService.Entities
{
    /// <summary>
    /// Kết quả tìm kiếm
    /// </summary>
    public class SearchDocument
    {
        public Dictionary<string, object> AdditionProperties { get; set; } = new Dictionary<string, object>();
    }
}
