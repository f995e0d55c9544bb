// Stand-in for Visual Studio's VC project engine, the host that hands an extension these objects.
// A plain in-memory project, so that a caller's code runs where Visual Studio can't; not Visual Studio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.VCProjectEngine;

namespace StandIn
{
    public class Collection<T> : IEnumerable
    {
        public readonly List<T> Items = new List<T>();
        private readonly Func<T, string> nameOf;

        public Collection(Func<T, string> nameOf) { this.nameOf = nameOf; }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        // A 1-based position, as Visual Studio's collections take, or an item's name.
        public object Item(object Index) => Index is string name ? Items.Find(x => nameOf(x) == name) : Items[Convert.ToInt32(Index) - 1];
    }

    public class VCCollection<T> : Collection<T>, IVCCollection
    {
        public VCCollection(Func<T, string> nameOf) : base(nameOf) { }
    }

    public class Project : VCProject
    {
        public readonly VCCollection<Configuration> Configurations = new VCCollection<Configuration>(c => c.Name);

        public Project(string name) { Name = name; }

        public string Name { get; set; }
        object VCProject.Configurations => Configurations;

        public Configuration AddConfiguration(string configuration, string platform)
        {
            var added = new Configuration(configuration, platform);
            Configurations.Items.Add(added);
            return added;
        }
    }

    public class Configuration : VCConfiguration
    {
        public readonly Dictionary<string, string> Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly VCCollection<Tool> Tools = new VCCollection<Tool>(t => t.toolName);
        public readonly VCCollection<Rule> Rules = new VCCollection<Rule>(r => r.Name);

        public Configuration(string configuration, string platform)
        {
            Properties["Configuration"] = configuration;
            Properties["Platform"] = platform;
            Tools.Items.AddRange(new Tool[] { new CLCompilerTool(), new LinkerTool(), new LibrarianTool(), new MidlTool(), new ResourceCompilerTool(),
                new ManagedResourceCompilerTool(), new CustomBuildTool(), new PreBuildEventTool(), new PreLinkEventTool(), new PostBuildEventTool(),
                new BscMakeTool(), new XDCMakeTool(), new ManifestTool(), new ALinkTool(), new AppVerifierTool(), new FxCopTool(), new NMakeTool(), new WebDeploymentTool() });
        }

        public string Name => Evaluate("$(Configuration)|$(Platform)");
        object VCConfiguration.Tools => Tools;
        IVCCollection VCConfiguration.Rules => Rules;
        public string BuildLogFile { get; set; }

        // Each $(Name) from the properties, expanded in their values too; an unknown name gives nothing.
        public string Evaluate(string In) => Regex.Replace(In, @"\$\((\w+)\)", m => Properties.TryGetValue(m.Groups[1].Value, out var value) ? Evaluate(value) : "");

        public Rule AddRule(string name)
        {
            var added = new Rule(name, this);
            Rules.Items.Add(added);
            return added;
        }
    }

    public class Rule : IVCRulePropertyStorage
    {
        public readonly string Name;
        public readonly Dictionary<string, string> Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Configuration configuration;

        public Rule(string name, Configuration configuration) { Name = name; this.configuration = configuration; }

        public string GetEvaluatedPropertyValue(string bstrPropertyName) =>
            Properties.TryGetValue(bstrPropertyName, out var value) ? configuration.Evaluate(value) : "";
    }

    public class CustomBuildRule : VCCustomBuildRule
    {
        public string Name { get; set; }
    }

    public class ProjectFile : VCFile
    {
        public readonly VCCollection<FileConfiguration> FileConfigurations = new VCCollection<FileConfiguration>(c => c.Configuration.Name);

        public ProjectFile(Project project)
        {
            // Takes a file configuration for each configuration the project has now, so one added
            // later gets none here, whereas Visual Studio gives every file one for each project
            // configuration.
            foreach (Configuration configuration in project.Configurations)
                FileConfigurations.Items.Add(new FileConfiguration(configuration));
        }

        object VCFile.FileConfigurations => FileConfigurations;
    }

    public class FileConfiguration : VCFileConfiguration
    {
        public readonly Configuration Configuration;

        // A C++ source file is built by its configuration's compiler until a caller gives it another tool.
        public FileConfiguration(Configuration configuration) { Configuration = configuration; Tool = configuration.Tools.Item(nameof(VCCLCompilerTool)); }

        /// <summary>
        /// Starts as the compiler for every file, whatever its kind, as these files have no name;
        /// Visual Studio picks the starting tool by the file's type, such as the resource compiler
        /// for an .rc file.
        /// </summary>
        public object Tool { get; set; }
        public bool ExcludedFromBuild { get; set; }
        public string Evaluate(string bstrIn) => Configuration.Evaluate(bstrIn);
    }

    // Each tool implements its own interface only, so that a caller tells them apart by type.
    public abstract class Tool
    {
        public string toolName => "VC" + GetType().Name;
    }

    public class CLCompilerTool : Tool, VCCLCompilerTool { }
    public class LinkerTool : Tool, VCLinkerTool { }
    public class LibrarianTool : Tool, VCLibrarianTool { }
    public class MidlTool : Tool, VCMidlTool { }
    public class ResourceCompilerTool : Tool, VCResourceCompilerTool { }
    public class ManagedResourceCompilerTool : Tool, VCManagedResourceCompilerTool { }
    public class CustomBuildTool : Tool, VCCustomBuildTool { }
    public class PreBuildEventTool : Tool, VCPreBuildEventTool { }
    public class PreLinkEventTool : Tool, VCPreLinkEventTool { }
    public class PostBuildEventTool : Tool, VCPostBuildEventTool { }
    public class BscMakeTool : Tool, VCBscMakeTool { }
    public class XDCMakeTool : Tool, VCXDCMakeTool { }
    public class ManifestTool : Tool, VCManifestTool { }
    public class ALinkTool : Tool, VCALinkTool { }
    public class AppVerifierTool : Tool, VCAppVerifierTool { }
    public class FxCopTool : Tool, VCFxCopTool { }
    public class NMakeTool : Tool, VCNMakeTool { }
    public class WebDeploymentTool : Tool, VCWebDeploymentTool { }
}
