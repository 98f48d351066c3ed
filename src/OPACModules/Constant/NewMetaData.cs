/*
 * Holds string keys naming metadata fields such as physical description, language and DDC
 * classification, spelled in mixed lowercase and camelCase form.
 */
namespace GALREVAN.OPACModules.Constant
{
    public static class NewMetaData
    {
        public static string TenTacGia = "tentacgia";
        public static string Publications = "publications";
        public static string PhysicalDescription = "physicalDescription";
        public static string DDCClassification = "ddcclassification";
        public static string Language = "language";
        public static string PublicationInformation = "publicationInformation";
    }
}
