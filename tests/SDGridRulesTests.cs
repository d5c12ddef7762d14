/*
 * Checks the template that SDGridRules names against the factory and the rendered rules. The
 * factory lookup matches the exact name only: a different case, another name or null gives null.
 * Rendering writes the parm rule, then a prompts section only when there are prompts, then the
 * object's own rules. The dktParameters property reads and writes the same entry in
 * PropertiesObject.
 */
using System.IO;
using Artech.TemplateEngine;
using PuntoExe.Patterns.PXWorkWith.Helpers;
using Xunit;

public class SDGridRulesTests
{
	static ITemplateInterface Create()
	{
		return (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("SDGridRules");
	}

	static string Render(DktGridParameters parameters)
	{
		ITemplateInterface template = Create();
		// The parameters are stored under "dktParameters" before RenderCode runs, because that is
		// the entry the template's dktParameters property reads.
		template.PropertiesObject["dktParameters"] = parameters;
		StringWriter writer = new StringWriter();
		template.RenderCode(writer);
		return writer.ToString();
	}

	[Fact]
	public void FactoryCreatesTheTemplateByExactName()
	{
		Template template = TemplatesClassesFactory.GetTemplateInstance("SDGridRules");
		Assert.IsType<SDGridRules>(template);
		Assert.True(((IMainTemplateInterface)template).IsMainTemplate);
		ITemplateInfoInterface info = (ITemplateInfoInterface)template;
		Assert.Equal(new[] { "C#", "Grid for Smart Device", "GX" }, new[] { info.LanguageString, info.Description, info.TargetLanguage });
		Assert.NotEmpty(info.DirectoryName);
		Assert.Null(TemplatesClassesFactory.GetTemplateInstance("sdgridrules"));
		Assert.Null(TemplatesClassesFactory.GetTemplateInstance("Other"));
		Assert.Null(TemplatesClassesFactory.GetTemplateInstance(null));
	}

	[Fact]
	public void RendersParmPromptsAndObjectRules()
	{
		DktGridParameters parameters = new DktGridParameters();
		parameters.ParameterList.AddRange(new[] { "CustomerId", "CountryId" });
		parameters.PromptLists.Add(new[] { "PromptCountry", "CountryId", "CountryName" });
		parameters.PromptLists.Add(new[] { "PromptCustomer", "CustomerId" });
		parameters.TemplateHelper.AddRange(new[] { "noaccept(&CustomerId);", "noaccept(&CountryId);" });
		// ParameterList.RuleWithVariables joins the names as "in:&CustomerId, in:&CountryId". Each
		// prompt array becomes "prompt(Name, Attr, ...);". The object's rules follow one per line,
		// and CRLF separates the sections.
		Assert.Equal("parm(in:&CustomerId, in:&CountryId);\r\n\r\n// Prompts Section.\r\n"
			+ "prompt(PromptCountry, CountryId, CountryName);\r\nprompt(PromptCustomer, CustomerId);\r\n"
			+ "noaccept(&CustomerId);\r\nnoaccept(&CountryId);\r\n", Render(parameters));
	}

	[Fact]
	public void GridWithoutPromptsHasNoPromptsSection()
	{
		// With nothing set, RuleWithVariables returns an empty string and the prompts header is
		// left out, so only two CRLF pairs remain.
		Assert.Equal("\r\n\r\n", Render(new DktGridParameters()));
	}

	[Fact]
	public void PropertyTableHoldsTheParameters()
	{
		SDGridRules template = (SDGridRules)Create();
		DktGridParameters first = new DktGridParameters();
		template.PropertiesObject["dktParameters"] = first;
		Assert.Same(first, template.dktParameters);
		DktGridParameters second = new DktGridParameters();
		template.dktParameters = second;
		Assert.Same(second, template.PropertiesObject["dktParameters"]);
		// After this call the value set earlier is no longer read back: the stub's indexer gives
		// null for a missing key. The new table declares exactly one spec, dktParameters.
		template.CreateEmptyPropertiesTable();
		Assert.Null(template.dktParameters);
		Assert.Equal("dktParameters", Assert.Single(template.PropertiesObject.Properties).Name);
	}
}
