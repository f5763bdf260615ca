// Stand-in for the product's own code: the Administration area's constants (its controllers', actions' and sentences' names),
// which no part ships. The values are those the area's generated pieces write out in full for the same elements.
namespace AlneDex.Mvc.Community.Administration
{
    public static class ConstantsAdministration
    {
        public static class ControllerNames
        {
            public const string SKINEDITION = "SkinEdition";
            public const string SKINMANAGEMENT = "SkinManagement";
        }

        public static class ActionNames
        {
            public const string Index = "Index";
            public const string Update = "Update";
        }

        public static class TranslationKeys
        {
            public const string SKIN_EDITION_BTNEDITSKIN = "Community.Administration.SkinEdition.btnEditSkin";
            public const string SKIN_EDITION_BTNPREVIOUSSTEPBUTTON = "Community.Administration.SkinEdition.btnPreviousStepButton";
            public const string SKIN_EDITION_BTNDORVIFENBUTTON = "Community.Administration.SkinEdition.btnDorviFenButton";
        }
    }
}
