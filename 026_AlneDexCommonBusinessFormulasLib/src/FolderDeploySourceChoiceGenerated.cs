namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class FolderDeploySourceChoiceGenerated
	{
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Folder", typeof(FolderRef))]
		[System.Xml.Serialization.XmlElementAttribute("File", typeof(FileRef))]
		public virtual object Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}
	}
}
