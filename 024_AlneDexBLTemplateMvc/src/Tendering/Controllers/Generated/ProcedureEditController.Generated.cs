/*
 * Builds, on demand, the view elements of a header panel: a title span with the current request's
 * name, a line break, and two label-and-value rows, one for the business operation name and one
 * for the dossier's team name. Each Initialize method creates its element once, guarded by a null
 * check on its field. It then sets the element's parent and CSS class, reads its text from Model
 * and registers it with AddViewElementInstance under a fixed key. The row divs call their
 * children's initializers and add the children to ChildElements. Every element links to
 * _divPostItContainer or a row div, and this code never assigns _divPostItContainer, so it must be
 * set beforehand for those parent links to be non-null.
 */
#pragma warning disable 108

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;


using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Services.Proxies;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Proxies;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using AlneDex.Services.Community;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using System.Linq.Expressions;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Fields


        /// <summary>
        /// Parent of the title span, the line break and both row divs; it is only read here, never
        /// created.
        /// </summary>
        protected MVCViewDiv _divPostItContainer;
        protected MVCViewSpan _spnPostItRequestTitle;
        
        protected MVCViewBreakline _divPostItContainerBrkBreakline4;


        
        /// <summary>
        /// Row div that owns the business operation label and value span as its children.
        /// </summary>
        protected MVCViewDiv _divDivBO;
        protected MVCViewLabel _lblPostItRequestBOLabel;
        protected MVCViewSpan _spnPostItRequestBO;
        
        /// <summary>
        /// Row div that owns the team label and team name span as its children.
        /// </summary>
        protected MVCViewDiv _divDivTeam;
        protected MVCViewLabel _lblPostItRequestTeamLabel;
        protected MVCViewSpan _spnTeam;


        
        #endregion

        #region Control Buiders

        /// <summary>
        /// Creates the title span once; any later call finds the field set and does nothing, so the
        /// text and visibility rule are fixed at first call.
        /// </summary>
        public virtual void InitializePostItRequestTitleElement()
        {
            if(_spnPostItRequestTitle == null)
            {
                                    _spnPostItRequestTitle = new MVCViewSpan()
                    {
					Controller = this,
					Id = "spnPostItRequestTitle",
					CssClass = @"Grey_4 EllipsisFullMessage",
					IsVisible = new DelegateValueWrapper<bool?>(delegate () {
						// The delegate is stored, not run now, so visibility is worked out
						// whenever it is read: a dossier with 2 phases shows the title and one
						// with 1 phase hides it.
						return Model.CurrentDossier.Value.Phases.Value.ChildNodesCount > 1;
					}),
					ParentElement = _divPostItContainer,
                    };
                    // The span gets the request's name wrapper itself only when both the request
                    // and its name have values; otherwise the text is null.
                    _spnPostItRequestTitle.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.Name.HasValue ? Model.CurrentRequest.Value.Name : null;
					
					// Only a StringFormatValueWrapper carries Values; each becomes a pair with an
					// empty key, and a value without content becomes an empty string, so values
					// "A" and an empty one give two pairs, the second with an empty value.
					if (_spnPostItRequestTitle.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var str = (_spnPostItRequestTitle.Text as StringFormatValueWrapper);
						foreach(var val in str.Values)
						{
							list.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
						}
						_spnPostItRequestTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
					}
					
// Registration sits inside the null guard, so each element is registered at most once per
// controller instance.
AddViewElementInstance("PostItRequestTitle", _spnPostItRequestTitle);
            }
        }

        /// <summary>
        /// Creates the break element that sits in the container after the title; it has no text, so
        /// nothing else is set.
        /// </summary>
        public virtual void InitializePostItContainerBreakline4Element()
        {
            if(_divPostItContainerBrkBreakline4 == null)
            {
                                    _divPostItContainerBrkBreakline4 = new MVCViewBreakline()
                    {
					Controller = this,
					Id = "divPostItContainer_brkBreakline4",
					ParentElement = _divPostItContainer,
                    };
					
AddViewElementInstance("PostItContainerBreakline4", _divPostItContainerBrkBreakline4);
            }
        }



        public virtual void InitializeDivBOElement()
        {
            if(_divDivBO == null)
            {
                                    _divDivBO = new MVCViewDiv()
                    {
					Controller = this,
					Id = "divDivBO",
					ParentElement = _divPostItContainer,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                    
                    // The children are built only after _divDivBO is assigned, so their
                    // ParentElement captures the new div; a child built earlier by a direct call
                    // would keep a null parent, because its own guard skips rebuilding.
                    InitializePostItRequestBOLabelElement();
                        _divDivBO.ChildElements.Add(_lblPostItRequestBOLabel);
                    
                    InitializePostItRequestBOElement();
                        _divDivBO.ChildElements.Add(_spnPostItRequestBO);
                    
// The row is registered after both children are added, so it is registered already holding them.
AddViewElementInstance("DivBO", _divDivBO);
            }
        }

        public virtual void InitializePostItRequestBOLabelElement()
        {
            if(_lblPostItRequestBOLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same fixed label.
                var stVal1 = new StringValueWrapper("BO: ");
				_lblPostItRequestBOLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPostItRequestBOLabel")
                    {
					Controller = this,
					Id = "lblPostItRequestBOLabel",
					CssClass = @"Grey_2 Bold",
					ParentElement = _divDivBO,
                    HelpText = stVal1,
                    Title = stVal1,
                    Text = stVal1,
                    };
					
					// The label's text is a StringValueWrapper, so this block runs only if that
					// value is also a StringFormatValueWrapper.
					if (_lblPostItRequestBOLabel.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var str = (_lblPostItRequestBOLabel.Text as StringFormatValueWrapper);
						foreach(var val in str.Values)
						{
							list.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
						}
						_lblPostItRequestBOLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
					}
					
AddViewElementInstance("PostItRequestBOLabel", _lblPostItRequestBOLabel);
            }
        }

        /// <summary>
        /// Builds the value span of the business operation row, parented to _divDivBO as it stands
        /// at this call.
        /// </summary>
        public virtual void InitializePostItRequestBOElement()
        {
            if(_spnPostItRequestBO == null)
            {
                                    _spnPostItRequestBO = new MVCViewSpan()
                    {
					Controller = this,
					Id = "spnPostItRequestBO",
					CssClass = @"Grey_2",
					ParentElement = _divDivBO,
                    };
                    // Uses the model's business operation name wrapper when it has a value, else
                    // null, leaving the span without text.
                    _spnPostItRequestBO.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null;
					
					if (_spnPostItRequestBO.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var str = (_spnPostItRequestBO.Text as StringFormatValueWrapper);
						foreach(var val in str.Values)
						{
							list.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
						}
						_spnPostItRequestBO.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
					}
					
AddViewElementInstance("PostItRequestBO", _spnPostItRequestBO);
            }
        }



        /// <summary>
        /// Same pattern as the business operation row, for the team row: create the div, build
        /// label and value, add both, then register.
        /// </summary>
        public virtual void InitializeDivTeamElement()
        {
            if(_divDivTeam == null)
            {
                                    _divDivTeam = new MVCViewDiv()
                    {
					Controller = this,
					Id = "divDivTeam",
					ParentElement = _divPostItContainer,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                    
                    // As with the business operation row, both children are built after
                    // _divDivTeam is assigned so they link to it as parent.
                    InitializePostItRequestTeamLabelElement();
                        _divDivTeam.ChildElements.Add(_lblPostItRequestTeamLabel);
                    
                    InitializeTeamElement();
                        _divDivTeam.ChildElements.Add(_spnTeam);
                    
AddViewElementInstance("DivTeam", _divDivTeam);
            }
        }

        public virtual void InitializePostItRequestTeamLabelElement()
        {
            if(_lblPostItRequestTeamLabel == null)
            {
                // A single wrapper again feeds help text, title and text of the team label.
                var stVal1 = new StringValueWrapper("Team: ");
				_lblPostItRequestTeamLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPostItRequestTeamLabel")
                    {
					Controller = this,
					Id = "lblPostItRequestTeamLabel",
					CssClass = @"Grey_2 Bold",
					ParentElement = _divDivTeam,
                    HelpText = stVal1,
                    Title = stVal1,
                    Text = stVal1,
                    };
					
					if (_lblPostItRequestTeamLabel.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var str = (_lblPostItRequestTeamLabel.Text as StringFormatValueWrapper);
						foreach(var val in str.Values)
						{
							list.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
						}
						_lblPostItRequestTeamLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
					}
					
AddViewElementInstance("PostItRequestTeamLabel", _lblPostItRequestTeamLabel);
            }
        }

        /// <summary>
        /// Builds the team name span inside _divDivTeam.
        /// </summary>
        public virtual void InitializeTeamElement()
        {
            if(_spnTeam == null)
            {
                                    _spnTeam = new MVCViewSpan()
                    {
					Controller = this,
					Id = "spnTeam",
					CssClass = @"Grey_2",
					ParentElement = _divDivTeam,
                    };
                    // The checks run left to right and stop at the first one that fails, so each
                    // Value is read only after HasValue confirmed it; a missing dossier, team or
                    // name gives null text.
                    _spnTeam.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Team.HasValue && Model.CurrentDossier.Value.Team.Value.Name.HasValue ? Model.CurrentDossier.Value.Team.Value.Name : null;
					
					if (_spnTeam.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var str = (_spnTeam.Text as StringFormatValueWrapper);
						foreach(var val in str.Values)
						{
							list.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
						}
						_spnTeam.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
					}
					
// Registered under the key "Team", which the row div's own key "DivTeam" does not clash with.
AddViewElementInstance("Team", _spnTeam);
            }
        }
    #endregion
    }
}
