// Stand-in for the product's own generated code (not in the first commit): element fields of the procedure edit that its pieces
// and the builders beside it read, typed by their initializers or as the sibling screens' layout pieces type them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        /// <summary>
        /// A label and a radio button group, protected so that other declarations of this partial
        /// class and derived controllers can read and set them. Both stay null until they are
        /// assigned. The class's builders assign such fields once, after a null test, and register
        /// each one with AddViewElementInstance under a name.
        /// </summary>
        protected MVCViewLabel _lblMipymeLabel;
        /// <summary>
        /// A radio group reaches its model node through a ValueNode delegate. _rdbgDefineLotsP2Gen
        /// is an example. The node is therefore looked up each time the delegate runs, not captured
        /// once when the element is built.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgMipymeRadioButton;
    }
}
