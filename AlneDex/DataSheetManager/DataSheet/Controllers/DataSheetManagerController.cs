// Plain stand-in of the missing data sheet manager (the product's questionnaire engine, which no part holds): its controller as a
// screen makes one to print a questionnaire. The engine's printing is not rebuilt: asking it to print and store a questionnaire
// refuses with NotSupportedException (no document is made up).
namespace AlneDex.DataSheetManager.DataSheet.Controllers
{
    using System;
    using System.Collections.Generic;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public class DataSheetManagerController
    {
        private DataSheetManagerController(MVCControllerBase parentController, DataSheetManagerModel model)
        {
            ParentController = parentController;
            Model = model;
        }

        public MVCControllerBase ParentController { get; private set; }

        public DataSheetManagerModel Model { get; private set; }

        // A controller on a new model, opened with the init action and perspective given, for the screen that asks.
        public static DataSheetManagerController Factory(MVCControllerBase parentController, DataSheetManagerInitActionEnum initAction, DataSheetManagerPerspectiveEnum perspective)
        {
            return new DataSheetManagerController(parentController, new DataSheetManagerModel(initAction, perspective));
        }

        // The questionnaire's PDF, a document per division, stored in the archive: the engine's printing is not rebuilt.
        public IList<DataSheetDocumentInformationDataContract> PrintAndStoreQuestionnairePDFByDivision()
        {
            throw new NotSupportedException("The data sheet manager's questionnaire printing is not rebuilt.");
        }
    }
}
