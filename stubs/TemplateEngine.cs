// Stand-in for the template engine, the host that loads templates, which is not to be had here.
namespace Artech.TemplateEngine
{
	public class Template
	{
		public void Write(System.IO.TextWriter writer, string text)
		{
			writer.Write(text);
		}
	}

	public interface ITemplateInterface
	{
		void RenderCode(System.IO.TextWriter writer);
		Artech.Helper.PropertyTable PropertiesObject { get; set; }
		void CreateEmptyPropertiesTable();
		void DisposeDomain();
	}

	public interface ITemplateInfoInterface
	{
		string DirectoryName { get; set; }
		string LanguageString { get; set; }
		string Description { get; set; }
		string TargetLanguage { get; set; }
	}

	public interface IMainTemplateInterface
	{
		bool IsMainTemplate { get; }
	}
}

namespace Artech.Helper
{
	public class PropertySpec
	{
		public PropertySpec(string name, System.Type type, string category, string description)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public class PropertyTable
	{
		private System.Collections.Generic.Dictionary<string, object> m_Values = new System.Collections.Generic.Dictionary<string, object>();

		public System.Collections.Generic.List<PropertySpec> Properties { get; } = new System.Collections.Generic.List<PropertySpec>();

		public object this[string name]
		{
			get { object value; m_Values.TryGetValue(name, out value); return value; }
			set { m_Values[name] = value; }
		}
	}
}
