using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.ProcurementProcedureDocuments.MetaModel {
    [System.Xml.Serialization.XmlType(Namespace = "http://www.models.example/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.models.example/mdastudio/models/docs", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class ProcurementDocsConfig : ProcurementDocsConfigGenerated {
        public ModeType GetDocumentMode(string docTypeName, string modeName) {
            ProcurementDocType pprocDocType = ProcurementDoc.Find((o) => (o.BOMName == docTypeName));
            return pprocDocType?.AvailableModes.Find((o) => o.Name.ToString() == modeName);
        }

        public List<string> GetDocumentActionExecElementIds(string docTypeName, ActionTypeName actionName) {
            List<string> returnElementIds = new List<string>();

            ProcurementDocType pprocDocType = ProcurementDoc.Find((o) => (o.BOMName == docTypeName));
            if (pprocDocType != null) {
                ActionType action = pprocDocType.AvailableActions.Find((a) => (a.GetStrongName(pprocDocType.UniqueName) == actionName));
                if (action != null && action.ExecElements != null && action.ExecElements.Count > 0) {
                    foreach (var element in action.ExecElements) {
                        returnElementIds.Add(element.ElementId);
                    }
                }
            }

            return returnElementIds;
        }
    }
}
