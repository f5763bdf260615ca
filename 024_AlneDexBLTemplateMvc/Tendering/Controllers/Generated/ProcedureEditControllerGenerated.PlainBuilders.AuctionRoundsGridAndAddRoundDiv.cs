// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// pieces call and that no sibling screen builds: each builds its element under the parent its caller gives it, with the id its
// field names, and the children whose builders the pieces hold (by the fields under its own in the pieces' element list).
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
        public virtual void InitializeMoreAuctionSettingsAuctionAddRoundDivElement()
        {
            if (_divMoreAuctionSettingsAuctionAddRoundDiv == null)
            {
                _divMoreAuctionSettingsAuctionAddRoundDiv = new MVCViewDiv() { Controller = this, Id = "divMoreAuctionSettingsAuctionAddRoundDiv", ParentElement = _trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell };
                _divMoreAuctionSettingsAuctionAddRoundDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsAuctionAddRoundDiv", _divMoreAuctionSettingsAuctionAddRoundDiv);
            }
        }

        public virtual void InitializeMoreAuctionSettingsRoundsGridElement()
        {
            if (_grdMoreAuctionSettingsRoundsGrid == null)
            {
                _grdMoreAuctionSettingsRoundsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid() { Controller = this, Id = "grdMoreAuctionSettingsRoundsGrid", ParentElement = _trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell };
                AddViewElementInstance("MoreAuctionSettingsRoundsGrid", _grdMoreAuctionSettingsRoundsGrid);
            }
        }
    }
}
