/*
 * Holds shared string constants naming two record node types and a page content entry.
 */
namespace GALREVAN.OPACMVC
{
    public static class OPACConstants
    {
        public static string NodeTypeFilenetRecord = "NodeTypeFilenetRecord";
        public static string NodeTypeFilenetRecordCollection = "NodeTypeFilenetRecordCollection";
        public static string PageContent = "PageContent";
    }
}
