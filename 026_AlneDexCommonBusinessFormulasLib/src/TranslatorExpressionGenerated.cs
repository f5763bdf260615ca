using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	[System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
	public class TranslatorExpressionGenerated : Expression
	{

		private string sentenceCodeField;

		private string sentenceGroupField;

		private string sentenceTypeField;

		private string defaultValueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string SentenceCode
		{
			get
			{
				return this.sentenceCodeField;
			}
			set
			{
				this.sentenceCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string SentenceGroup
		{
			get
			{
				return this.sentenceGroupField;
			}
			set
			{
				this.sentenceGroupField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string SentenceType
		{
			get
			{
				return this.sentenceTypeField;
			}
			set
			{
				this.sentenceTypeField = value;
			}
		}

		/// <summary>
		/// Obtém ou define a mensagem a devolver quando a tradução falha.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string DefaultValue
		{
			get
			{
				return this.defaultValueField;
			}
			set
			{
				this.defaultValueField = value;
			}
		}
	}
}
