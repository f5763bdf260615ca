/*
 * Builds the view elements of the skin edition screen: a per-row portal delete image, a breakline,
 * containers, labels and the skin URL and "ignore waterfall steps" fields. Except for the delete
 * image, each initializer creates its element only while its backing field is null, so later calls
 * keep the first instance. Each element's ParentElement reads another field, so parents must be
 * built before children. Containers create their child collection, call the child initializers and
 * append the results, so display order follows call order. Visibility and enablement compare
 * Model.CurrentPerspective with SkinEditionPerspectiveEnum.View.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using System.Data.SqlClient;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using TCS = Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using RDS = Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
  #region Class: SkinEditionControllerGenerated
  public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
  {
    #region Protected methods

    #region Conditional Methods

    /// <summary>
    /// No null check here: a new image is built on every call, one per repeater row, and
    /// rowIdxSkinPortalsRepeater keeps each Id unique (row 3 gives
    /// "imgSkinPortalsRepeaterConditionalElementsPortalNameDelete_3"). IsVisible is a delegate, so
    /// it is evaluated against the current perspective when read rather than fixed at creation. The
    /// image is hidden in the View perspective, which is the inverse of the URL container's rule.
    /// </summary>
    public virtual MVCViewImage InitializeSkinPortalsRepeaterConditionalElementsPortalNameDeleteElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSkinPortalsRepeater)
    {
      // One wrapper instance serves as both help text and title; Alt gets its own wrapper holding
      // the same text.
      StringValueWrapper deleteAssociationAltTxt = new StringValueWrapper("Delete Association to this Portal");
      MVCViewImage img = new MVCViewImage("Community.Administration.SkinEdition.imgSkinPortalsRepeaterConditionalElementsPortalNameDelete@Alt")
                                    {
                                      Controller = this,
                                      Id = string.Format("imgSkinPortalsRepeaterConditionalElementsPortalNameDelete_{0}", rowIdxSkinPortalsRepeater),
                                      CssClass = "MarginLeft2 VerticalAlignMiddle ImgHover",
                                      IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View); }),
                                      Alt = new StringValueWrapper("Delete Association to this Portal"),
                                      ParentElement = parent,
                                      HelpText = deleteAssociationAltTxt,
                                      Title = deleteAssociationAltTxt,
                                      Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\cross_small_gray.png"))
                                    };
      
      // Clicking sends an AJAX GET to DeleteSkinPortalAssociationAction in this area while
      // blocking the form, with the row's key as its single argument.
      img.OnClick.Add(
        new MVCViewElementCallActionTrigger
        {
          AreaName = AREA_NAME,
          ControllerName = "SkinEdition",
          ActionName = "DeleteSkinPortalAssociationAction",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Get,
          Arguments = new MVCViewArgumentCollection(new[]
          {
            new MVCViewArgument
            {
              // The argument name is the key under which item.Value.Key is sent in the GET
              // request, so ASP.NET MVC binding matches it to an action parameter of that name.
              Name = "associatedPortalId",
              Value = item.Value.Key
            }
          })
        });

      // Runs after the trigger is attached and receives the image together with the action's
      // qualified name "SkinEdition.DeleteSkinPortalAssociationAction".
      GetServiceActionConfiguration(new List<string>{"SkinEdition.DeleteSkinPortalAssociationAction"}, img);
      return img;
    }

    #endregion

    #region Breaklines

    public virtual void InitializeBreaklineSkinPortalsElement()
    {
      // _divSkinPortal_Container must already be set when this first runs; otherwise ParentElement
      // stays null, because the null check never rebuilds the breakline.
      if (_brkBreaklineSkinPortals == null)
      {
        _brkBreaklineSkinPortals = new MVCViewBreakline
                                {
                                  Controller = this,
                                  Id = "brkBreaklineSkinPortals",
                                  ParentElement = _divSkinPortal_Container
                                };
      }
    }

    #endregion

    #region Containers

    public virtual void InitializeSkinURL_ContainerElement()
    {
      if (_divSkinURL_Container == null)
      {
        // _fdsSkinGeneralInformation must exist before this runs, since it becomes the parent.
        _divSkinURL_Container = new MVCViewDiv
                                        {
                                          Controller = this,
                                          Id = "divSkinURL_Container",
                                          IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View); }),
                                          ParentElement = _fdsSkinGeneralInformation
                                        };
        // The collection has to exist before the Add calls below, which would fail on a null
        // collection.
        _divSkinURL_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The container field is assigned above before the children are built, because the label
        // and field initializers read _divSkinURL_Container as their parent.
        InitializeSkinURL_LabelElement();
        _divSkinURL_Container.ChildElements.Add(_lblSkinURL_Label);
        InitializeSkinURL_FieldElement();
        _divSkinURL_Container.ChildElements.Add(_spnSkinURL_Field);
      }
    }

    public virtual void InitializeSkinShouldIgnoreWaterfallSteps_ContainerElement()
    {
      if (_divSkinShouldIgnoreWaterfallSteps_Container == null)
      {
        _divSkinShouldIgnoreWaterfallSteps_Container = new MVCViewDiv
                                        {
                                          Controller = this,
                                          Id = "divSkinShouldIgnoreWaterfallSteps_Container",
                                          ParentElement = _fdsSkinGeneralInformation
                                        };
        _divSkinShouldIgnoreWaterfallSteps_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The label must be built before the field, because the checkbox initializer copies
        // _lblSkinShouldIgnoreWaterfallSteps_Label into AssociatedLabel and would get null
        // otherwise.
        InitializeSkinShouldIgnoreWaterfallSteps_LabelElement();
        _divSkinShouldIgnoreWaterfallSteps_Container.ChildElements.Add(_lblSkinShouldIgnoreWaterfallSteps_Label);
        InitializeSkinShouldIgnoreWaterfallSteps_FieldElement();
        _divSkinShouldIgnoreWaterfallSteps_Container.ChildElements.Add(_chkSkinShouldIgnoreWaterfallSteps_Field);
      }
    }

    public virtual void InitializeSkinHeaderDefinitionElement()
    {
      if (_fdsSkinHeaderDefinition == null)
      {
        // One wrapper serves as help text, title and legend, so all three always show the same
        // text.
        StringValueWrapper helpText = new StringValueWrapper("Header Definition");
        _fdsSkinHeaderDefinition = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinHeaderDefinition")
                                    {
                                      Controller = this,
                                      Id = "fdsSkinHeaderDefinition",
                                      ParentElement = _stpSkinHeader,
                                      HelpText = helpText,
                                      Title = helpText,
                                      Legend = helpText,
                                      SentenceCode = "Community.Administration.SkinEdition.fdsSkinHeaderDefinition.ScreenElementHelpText"
                                    };
        _fdsSkinHeaderDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Six containers, covering logo, HC logo, header style and color, and label style and
        // color, are added in this order, which is their order inside the field set.
        InitializeSkinLogo_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinLogo_Container);
        InitializeSkinHCLogo_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinHCLogo_Container);
        InitializeSkinHeaderStyle_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinHeaderStyle_Container);
        InitializeSkinHeaderColor_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinHeaderColor_Container);
        InitializeSkinHeaderLabelsStyle_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinHeaderLabelsStyle_Container);
        InitializeSkinHeaderLabelsColor_ContainerElement();
        _fdsSkinHeaderDefinition.ChildElements.Add(_divSkinHeaderLabelsColor_Container);
      }
    }

    #endregion

    #region Labels

    public virtual void InitializeSkinURL_LabelElement()
    {
      if (_lblSkinURL_Label == null)
      {
        StringValueWrapper helpText = new StringValueWrapper("Skin URL:");
        // AssociatedElementId is a plain string pointing at the span's Id, so it does not depend
        // on the span already existing.
        _lblSkinURL_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinURL_Label")
                                      {
                                        Controller = this,
                                        Id = "lblSkinURL_Label",
                                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                                        ParentElement = _divSkinURL_Container,
                                        HelpText = helpText,
                                        Title = helpText,
                                        Text = helpText,
                                        AssociatedElementId = "spnSkinURL_Field"
                                      };

        // When the label text is a format wrapper, each format value becomes an entry with an
        // empty key, and a value without content becomes an empty string. For example, values "a"
        // and an empty one give [{key:"",value:"a"},{key:"",value:""}].
        if (_lblSkinURL_Label.Text is StringFormatValueWrapper)
        {
          List<object> sentenceItems = new List<object>();
          StringFormatValueWrapper valueWrapper = _lblSkinURL_Label.Text as StringFormatValueWrapper;
          foreach (var item in valueWrapper.Values)
          {
            sentenceItems.Add(new
                              {
                                key = string.Empty,
                                value = item.HasValue ? item.Value : string.Empty
                              });
          }

          // The entries are serialized by JsonHelper.SerializeToHtmlAttribute into the
          // data-sentencevalues attribute.
          _lblSkinURL_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
        }
      }
    }

    public virtual void InitializeSkinShouldIgnoreWaterfallSteps_LabelElement()
    {
      if (_lblSkinShouldIgnoreWaterfallSteps_Label == null)
      {
        StringValueWrapper helpText = new StringValueWrapper("Always keep this skin active after the login");
        // Built the same way as the URL label, with the checkbox's Id as its associated element.
        _lblSkinShouldIgnoreWaterfallSteps_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinShouldIgnoreWaterfallSteps_Label")
                                      {
                                        Controller = this,
                                        Id = "lblSkinShouldIgnoreWaterfallSteps_Label",
                                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                                        ParentElement = _divSkinShouldIgnoreWaterfallSteps_Container,
                                        HelpText = helpText,
                                        Title = helpText,
                                        Text = helpText,
                                        AssociatedElementId = "chkSkinShouldIgnoreWaterfallSteps_Field"
                                      };

        // Same format-value export as the URL label: empty keys, and an empty string for a value
        // without content.
        if (_lblSkinShouldIgnoreWaterfallSteps_Label.Text is StringFormatValueWrapper)
        {
          List<object> sentenceItems = new List<object>();
          StringFormatValueWrapper valueWrapper = _lblSkinShouldIgnoreWaterfallSteps_Label.Text as StringFormatValueWrapper;
          foreach (var item in valueWrapper.Values)
          {
            sentenceItems.Add(new
                              {
                                key = string.Empty,
                                value = item.HasValue ? item.Value : string.Empty
                              });
          }

          _lblSkinShouldIgnoreWaterfallSteps_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
        }
      }
    }

    #endregion

    #region Input Fields

    public virtual void InitializeSkinURL_FieldElement()
    {
      if (_spnSkinURL_Field == null)
      {
        // _divSkinURL_Container must be set already, since it becomes this span's parent.
        _spnSkinURL_Field = new MVCViewSpan
        {
          Controller = this,
          Id = "spnSkinURL_Field",
          CssClass = "Field Width30 AlignLeft",
          ParentElement = _divSkinURL_Container
        };
        // The text is composed from the STS URL and the current skin's code. For example, STSUrl
        // "S" and code "Blue" give "S/Users/Login/Index?SkinName=Blue". Model.CurrentSkin.Value is
        // read without a HasValue check, so a current skin must be present when this runs.
        _spnSkinURL_Field.Text = new StringFormatValueWrapper
                                      {
                                        FormatString = new StringValueWrapper("{0}/Users/Login/Index?SkinName={1}"),
                                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                                                                       {
                                                                                         Model.STSUrl,
                                                                                         Model.CurrentSkin.Value.Code
                                                                                       })
                                      };

        // This test is always true because Text was assigned just above. The attribute entries are
        // read directly from the model rather than from the wrapper's Values list, and a missing
        // value becomes an empty string.
        if (_spnSkinURL_Field.Text is StringFormatValueWrapper)
        {
          List<object> sentenceItems = new List<object>
                                       {
                                        new
                                        {
                                          key = string.Empty,
                                          value = Model.STSUrl.HasValue ? Model.STSUrl.Value.ToString() : string.Empty
                                        },
                                        new
                                        {
                                          key = string.Empty,
                                          value = Model.CurrentSkin.Value.Code.HasValue ? Model.CurrentSkin.Value.Code.Value.ToString() : string.Empty
                                        }
                                      };

          _spnSkinURL_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
        }
      }
    }

    public virtual void InitializeSkinShouldIgnoreWaterfallSteps_FieldElement()
    {
      if (_chkSkinShouldIgnoreWaterfallSteps_Field == null)
      {
        // The checkbox has empty help text and title, and the visible wording comes from its
        // associated label.
        StringValueWrapper helpText = new StringValueWrapper(@"");
        // ValueNode is a delegate, so the model node is read whenever the element asks for it.
        // IsEnabled, by contrast, is a plain bool computed once here, so a later perspective
        // change does not update it.
        _chkSkinShouldIgnoreWaterfallSteps_Field = new MVCViewCheckBox("Community.Administration.SkinEdition.chkSkinShouldIgnoreWaterfallSteps_Field")
                                      {
                                        Controller = this,
                                        Id = "chkSkinShouldIgnoreWaterfallSteps_Field",
                                        Name = "chkSkinShouldIgnoreWaterfallSteps_Field",
                                        ValueNode = () => { return Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps; },
                                        IsEnabled = !Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View),
                                        ParentElement = _divSkinShouldIgnoreWaterfallSteps_Container,
                                        HelpText = helpText,
                                        Title = helpText
                                      };
        // This links the checkbox to its label element, which must already have been built.
        _chkSkinShouldIgnoreWaterfallSteps_Field.AssociatedLabel = _lblSkinShouldIgnoreWaterfallSteps_Label;

        // Restore the node's ID of the element    
        if (Model.CurrentSkin.HasValue &&
            Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps != null &&
            Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps.IsEnabled)
        {
          // The identifier is created only when the skin exists and its node is present and
          // enabled. It repeats the field name, the label text and the label's sentence code so
          // that the node matches the on-screen element.
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps);
          nodeId.Name = "chkSkinShouldIgnoreWaterfallSteps_Field";
          nodeId.Label = new StringValueWrapper("Always keep this skin active after the login");
          nodeId.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinShouldIgnoreWaterfallSteps_Label");

          // The identifier is stored on the model's node itself, so it stays attached to the model
          // after this element is built.
          Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps.NodeId = nodeId;
        }      
      }
    }

    #endregion

    #endregion
  }
  #endregion
}
