namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DateTermCreateDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(DateTermCreate))]
	public class DateTermCreateDataContractGenerated : Entity
	{
		
		private System.DateTime DateField;
		
		private int DaysField;
		
		private long IdField;
		
		private int MonthsField;
		
		private string ValueField;
		
		private int YearsField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime Date
		{
			get
			{
				return this.DateField;
			}
			set
			{
				this.DateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int Days
		{
			get
			{
				return this.DaysField;
			}
			set
			{
				if ((this.DaysField.Equals(value) != true))
				{
					this.DaysField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				if ((this.IdField.Equals(value) != true))
				{
					this.IdField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int Months
		{
			get
			{
				return this.MonthsField;
			}
			set
			{
				if ((this.MonthsField.Equals(value) != true))
				{
					this.MonthsField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Value
		{
			get
			{
				return this.ValueField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ValueField, value) != true))
				{
					this.ValueField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int Years
		{
			get
			{
				return this.YearsField;
			}
			set
			{
				if ((this.YearsField.Equals(value) != true))
				{
					this.YearsField = value;
				}
			}
		}
	}
}
