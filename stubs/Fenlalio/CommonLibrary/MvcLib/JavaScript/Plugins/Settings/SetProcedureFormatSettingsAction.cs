// Stand-in for the maker's framework: the script that gives the page the decimal places of a procedure's totals and of its
// intermediate values (the number formats its price fields use).
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings
{
    public class SetProcedureFormatSettingsAction : JavaScriptActionItem
    {
        public short? Total { get; set; }

        public short? Intermedium { get; set; }

        public override string GetScript()
        {
            return "window.ProcedureFormatSettings={total:" + (Total.HasValue ? Total.Value.ToString() : "null") + ",intermedium:"
                + (Intermedium.HasValue ? Intermedium.Value.ToString() : "null") + "};";
        }
    }
}
