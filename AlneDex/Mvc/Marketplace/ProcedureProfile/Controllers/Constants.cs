// Stand-in for the product's own code (no part holds it): the constants the procedure profile options page names (screen codes, menu
// item and parameter names, actions). Where the first commit shows a value (a screen's own code, an action's name, the argument the
// action binds), it is that value; the others (the CCE procedure screens, the scope screen, the manager menu item, the team management
// action and its key) are shown nowhere, and each is given as its own name (no value made up).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers
{
    public static class Constants
    {
        public static class ScreenCodes
        {
            public const string PROCEDURE_PROFILE_OPTIONS = "BusinessLine.ProcedureProfile.ProcedureProfileOptions";
            public const string PROCEDURE_PROFILE_CATALOG_EDIT = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit";
            public const string PROCEDURE_PROFILE_CATALOG_TEAM_MANAGEMENT = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement";
            public const string PROCEDURE_PROFILE_CATALOG_SCOPE = "PROCEDURE_PROFILE_CATALOG_SCOPE";
            public const string CCE_01_ESTUDIO_MERCADO = "CCE_01_ESTUDIO_MERCADO";
            public const string CCE_02_LICITACION_PUBLICA = "CCE_02_LICITACION_PUBLICA";
            public const string CCE_03_CONCURSO_MERITOS_CON_LISTA_CORTA = "CCE_03_CONCURSO_MERITOS_CON_LISTA_CORTA";
            public const string CCE_04_CONCURSO_MERITOS_SIN_LISTA_CORTA = "CCE_04_CONCURSO_MERITOS_SIN_LISTA_CORTA";
            public const string CCE_05_CONTRATACION_DIRECTA = "CCE_05_CONTRATACION_DIRECTA";
            public const string CCE_06_SELECCION_ABREVIADA_MENOR_CUANTIA = "CCE_06_SELECCION_ABREVIADA_MENOR_CUANTIA";
            public const string CCE_07_SELECCION_ABREVIADA_SUBASTA = "CCE_07_SELECCION_ABREVIADA_SUBASTA";
            public const string CCE_08_ENAJENACION_BIENES_SUBASTA = "CCE_08_ENAJENACION_BIENES_SUBASTA";
            public const string CCE_09_ENAJENACION_BIENES_SOBRE_CERRADO = "CCE_09_ENAJENACION_BIENES_SOBRE_CERRADO";
            public const string CCE_10_MINIMA_CUANTIA = "CCE_10_MINIMA_CUANTIA";
            public const string CCE_11_PROCEDIMIENTO_PUBLICIDAD = "CCE_11_PROCEDIMIENTO_PUBLICIDAD";
            public const string CCE_12_LICITACION_PUBLICA_AMP = "CCE_12_LICITACION_PUBLICA_AMP";
            public const string CCE_15_PROCEDIMIENTO_PUBLICIDAD_WITH_PROPOSALS_PHASE = "CCE_15_PROCEDIMIENTO_PUBLICIDAD_WITH_PROPOSALS_PHASE";
            public const string CCE_16_SERVICIOS_PROFESIONALES_GESTION = "CCE_16_SERVICIOS_PROFESIONALES_GESTION";
            public const string CCE_17_LICITACION_PUBLICA_OBRA_PUBLICA = "CCE_17_LICITACION_PUBLICA_OBRA_PUBLICA";
            public const string CCE_18_SELECCION_ABREVIADA_MENOR_CUANTIA_SIN_MANIFESTACION_INTERES = "CCE_18_SELECCION_ABREVIADA_MENOR_CUANTIA_SIN_MANIFESTACION_INTERES";
        }

        public static class MenuItems
        {
            public const string PROCEDURE_PROFILE_MANAGER = "PROCEDURE_PROFILE_MANAGER";
        }

        public static class ParametersName
        {
            // The argument StartNewProcedureProfile binds the profile's unique name under.
            public const string PROCEDURE_PROFILE_UNIQUE_NAME = "UniqueName";
            public const string UNIQUE_NAME = "UNIQUE_NAME";
        }

        public static class Actions
        {
            public const string START_NEW_PROCEDURE_PROFILE = "StartNewProcedureProfile";
            public const string CATALOG_TEAM_MANAGEMENT = "CATALOG_TEAM_MANAGEMENT";
        }
    }
}
