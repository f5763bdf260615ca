/*
 * Both import/export enums have one member, so each is always zero.
 */
namespace AlneDex.Mvc.Community.Directory.Models
{
    public enum ImportExportInitActionEnum
    {
        Index
    }

    public enum ImportExportPerspectiveEnum
    {
        Default,
    }
}
