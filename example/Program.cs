// Plays an extension: Visual Studio (here the stand-in in stubs/) hands it a project, and it walks
// the project through the declared interfaces only.
using System;
using System.Collections.Generic;
using EnvDTE;
using Microsoft.VisualStudio.VCProjectEngine;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Interfaces beside VCProject whose names end in Tool; Kind names each tool by the one it
        /// implements rather than by its class.
        /// </summary>
        private static readonly Type[] ToolKinds = Array.FindAll(typeof(VCProject).Assembly.GetTypes(), t => t.IsInterface && t.Name.EndsWith("Tool"));

        public static void Main(string[] args)
        {
            // args[0] names the project, target and solution context; each later argument stands
            // for one file.
            var host = new StandIn.Project(args[0]);
            foreach (var (name, platform) in new[] { ("Debug", "Win32"), ("Release", "x64") })
            {
                var added = host.AddConfiguration(name, platform);
                added.Properties["OutDir"] = @"bin\$(Platform)\$(Configuration)\";
                // With args[0] Hello, Debug|Win32 gets TargetPath bin\Win32\Debug\Hello.exe once
                // evaluated.
                added.AddRule("ConfigurationGeneral").Properties["TargetPath"] = @"$(OutDir)" + args[0] + ".exe";
            }
            var files = new List<VCFile>();
            for (int i = 1; i < args.Length; i++)
                files.Add(new StandIn.ProjectFile(host));
            SolutionContexts contexts = new StandIn.SolutionContextList { Items = { new StandIn.Context(args[0] + ".vcxproj", "Debug", "x64") } };

            VCProject project = host;
            Console.WriteLine($"Project {project.Name}");
            // Configurations, Tools and FileConfigurations are typed object, hence the
            // IVCCollection casts.
            foreach (VCConfiguration configuration in (IVCCollection)project.Configurations)
            {
                Console.WriteLine($"  {configuration.Evaluate("$(Configuration)|$(Platform)")}: OutDir {configuration.Evaluate("$(OutDir)")}");
                foreach (object tool in (IVCCollection)configuration.Tools)
                {
                    Type kind = Kind(tool);
                    Console.WriteLine($"    {kind.Name}: toolName {kind.GetProperty("toolName").GetValue(tool)}");
                }
                // BuildLogFile keeps the macros; only Evaluate expands them, to
                // bin\Win32\Debug\build.log for Debug.
                configuration.BuildLogFile = @"$(OutDir)build.log";
                Console.WriteLine($"    BuildLogFile {configuration.BuildLogFile} = {configuration.Evaluate(configuration.BuildLogFile)}");
                // Found by name; every configuration got this rule above.
                var rule = (IVCRulePropertyStorage)configuration.Rules.Item("ConfigurationGeneral");
                Console.WriteLine($"    ConfigurationGeneral TargetPath {rule.GetEvaluatedPropertyValue("TargetPath")}");
            }
            // Excludes only the first file, and only from Release|x64.
            if (files.Count > 0)
                ((VCFileConfiguration)((IVCCollection)files[0].FileConfigurations).Item("Release|x64")).ExcludedFromBuild = true;
            for (int i = 0; i < files.Count; i++)
            {
                Console.WriteLine($"  {args[i + 1]}");
                foreach (VCFileConfiguration configuration in (IVCCollection)files[i].FileConfigurations)
                    Console.WriteLine($"    {configuration.Evaluate("$(Configuration)|$(Platform)")}: {Kind(configuration.Tool).Name}, ExcludedFromBuild {configuration.ExcludedFromBuild}");
            }
            // Set by project name, read back by 1-based position: the same sole context, so
            // Release|x64 prints.
            contexts.Item(args[0] + ".vcxproj").ConfigurationName = "Release";
            SolutionContext context = contexts.Item(1);
            Console.WriteLine($"Solution context {args[0]}.vcxproj: {context.ConfigurationName}|{context.PlatformName}");
        }

        /// <summary>
        /// The first tool interface the object implements, or null if none.
        /// </summary>
        private static Type Kind(object tool) => Array.Find(ToolKinds, kind => kind.IsInstanceOfType(tool));
    }
}
