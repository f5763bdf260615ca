// Stand-in for the maker's framework: keeps an element's new value in the page's client-side view model of a name (one view model per
// key, e.g. a criterion), in the entry of one of its dictionaries (the property) under a key (e.g. the criterion's or the variable's id);
// the page posts the view models back (MVCViewGetViewModelsJSONArgumentValue) and the controller reads them (GetViewModels).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewElementUpdateViewModelTrigger : MVCViewElementTrigger
    {
        public IValueWrapper<string> ViewModelName { get; set; }

        // The view model's key (none: the page's one view model of that name).
        public IValueWrapper<string> ViewModelKey { get; set; }

        public IValueWrapper<string> PropertyName { get; set; }

        // The entry's key (a node's value: an id).
        public object PropertyKey { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string name = HttpUtility.JavaScriptStringEncode(ViewModelName?.Value ?? string.Empty);
            string key = HttpUtility.JavaScriptStringEncode(ViewModelKey?.Value ?? string.Empty);
            string property = HttpUtility.JavaScriptStringEncode(PropertyName?.Value ?? string.Empty);
            string entry = HttpUtility.JavaScriptStringEncode(MVCViewElementCallActionTrigger.ValueOf(PropertyKey));
            return "var vms=window.viewModels=window.viewModels||{};var l=vms['" + name + "']=vms['" + name + "']||[];"
                + "var vm=null;for(var i=0;i<l.length;i++){if(l[i].__key==='" + key + "'){vm=l[i];}}"
                + "if(!vm){vm={__key:'" + key + "'};l.push(vm);}vm['" + property + "']=vm['" + property + "']||{};"
                + "vm['" + property + "']['" + entry + "']=(this.type==='checkbox'?String(this.checked):this.value);";
        }
    }
}
