/*
 * Builds a view tag item for one categorization node, sending its action to the current
 * controller's DeleteTag route and setting its parent value to the shared parent item's id. The
 * result depends on call order, because the isMain field carries state from one call to the next
 * and the counter i grows on each call.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.DefaultBehaviors;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Properties;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public partial class CategorizationEditController : CategorizationEditControllerGenerated
    {
        private sealed partial class k
        {
            internal sealed partial class l
            {
                public MVCViewTagItem CreateTagItem(CategorizationItemModelValueNode item)
                {

                    // An empty label hides the tag and sets isMain, so the next labeled item gets
                    // the plain style.
                    if(string.IsNullOrEmpty(item.Value.ItemLabel))
                    {
                        cssClass = "DisplayNone";
                        isMain = true;
                    }
                    else if(!isMain)
                    {
                        // Labeled items alternate: with isMain false an item gets the
                        // supplementary style, and the next labeled item gets none.
                        cssClass = "PaddingLeft12 ClearLeft NoWrapText SupplementaryCategoryImage";
                        isMain = true;
                    }
                    else
                    {
                        cssClass = "";
                        isMain = false;
                    }

                    // An empty cssClass gives "FenlalioTag NoWrapText"; any other value is
                    // appended after "FenlalioTag ".
                    var item2 = new MVCViewTagItem((string)null) { 
                        Span = item.Value.ItemLabel, 
                        Value = item.Value.Id, 
                        ParentValue = azf.parentItem.Id, 
                        CssClass = string.IsNullOrEmpty(cssClass) ? "FenlalioTag NoWrapText" : "FenlalioTag " + cssClass, 
                        AreaName = new StringValueWrapper(azf.ctrl.AreaName), 
                        Controller = new StringValueWrapper(azf.ctrl.ControllerName), 
                        Action = new StringValueWrapper("DeleteTag"), 
                        ContextUrl = azf.ctrl.CurrentContextUrl, 
                        ModelKey = new StringValueWrapper(azf.ctrl.ModelKey.Value)
                    };
                    // Counts every call, hidden items included.
                    i++;
                    
                    return item2;
                }
            }
        }
    }
}
