using System;
using System.Linq;
using EnvDTE;
using Microsoft.VisualStudio.VCProjectEngine;
using Xunit;

namespace Tests
{
    // Each job as an extension calls it, through the declared interfaces, on the stand-in for Visual Studio.
    public class JobTests
    {
        private readonly StandIn.Project host = new StandIn.Project("Hello");

        public JobTests()
        {
            host.AddConfiguration("Debug", "Win32").Properties["OutDir"] = @"bin\$(Configuration)\";
            host.AddConfiguration("Release", "x64").Properties["OutDir"] = @"bin\$(Configuration)\";
        }

        /// <summary>
        /// An int is a 1-based position and a string a name such as Release|x64.
        /// </summary>
        private VCConfiguration Configuration(object index) => (VCConfiguration)((IVCCollection)((VCProject)host).Configurations).Item(index);

        [Fact]
        public void ProjectIsRenamedAndItsConfigurationsAreFoundByPositionAndName()
        {
            VCProject project = host;
            project.Name = "World";

            Assert.Equal("World", project.Name);
            var configurations = ((IVCCollection)project.Configurations).Cast<VCConfiguration>().ToList();
            Assert.Equal(new[] { "Debug|Win32", "Release|x64" }, configurations.Select(c => c.Evaluate("$(Configuration)|$(Platform)")));
            // Position 2 is the second item, index 1 in the list.
            Assert.Same(configurations[1], Configuration(2));
            Assert.Same(configurations[1], Configuration("Release|x64"));
            Assert.IsAssignableFrom<VCProjectItem>(project);
            Assert.IsAssignableFrom<VCProjectItem>(new StandIn.ProjectFile(host));
        }

        [Fact]
        public void EachToolIsRecognizedByItsInterfaceWithItsName()
        {
            var kinds = typeof(VCProject).Assembly.GetTypes().Where(t => t.IsInterface && t.Name.EndsWith("Tool")).ToList();
            var tools = ((IVCCollection)Configuration(1).Tools).Cast<object>().ToList();

            // Eighteen interfaces and eighteen tools, and Assert.Single below then proves each
            // interface matches exactly one tool, whose toolName equals the interface name.
            Assert.Equal(18, kinds.Count);
            Assert.Equal(18, tools.Count);
            foreach (var kind in kinds)
            {
                object tool = Assert.Single(tools, kind.IsInstanceOfType);
                Assert.Equal(kind.Name, kind.GetProperty("toolName").GetValue(tool));
            }
            Assert.IsAssignableFrom<VCLinkerTool>(((IVCCollection)Configuration(1).Tools).Item("VCLinkerTool"));
        }

        [Fact]
        public void ConfigurationAndRuleEvaluateTheirProperties()
        {
            // Items[0] is the Debug|Win32 configuration fetched next; TargetName is never set, so
            // it expands to nothing and TargetPath becomes bin\Debug\.exe.
            host.Configurations.Items[0].AddRule("ConfigurationGeneral").Properties["TargetPath"] = @"$(OutDir)$(TargetName).exe";
            VCConfiguration configuration = Configuration("Debug|Win32");
            configuration.BuildLogFile = @"$(OutDir)build.log";

            Assert.Equal(@"$(OutDir)build.log", configuration.BuildLogFile);
            Assert.Equal(@"bin\Debug\build.log", configuration.Evaluate(configuration.BuildLogFile));
            var rule = (IVCRulePropertyStorage)configuration.Rules.Item("ConfigurationGeneral");
            Assert.Equal(@"bin\Debug\.exe", rule.GetEvaluatedPropertyValue("TargetPath"));
            // The custom build rule is only checked for a Name that can be set again.
            VCCustomBuildRule custom = new StandIn.CustomBuildRule { Name = "Assembler" };
            custom.Name = "MASM";
            Assert.Equal("MASM", custom.Name);
        }

        [Fact]
        public void FileIsExcludedFromOneConfigurationAndGivenAnotherTool()
        {
            // Made after both configurations, so the file has one file configuration for each.
            var fileConfigurations = (IVCCollection)((VCFile)new StandIn.ProjectFile(host)).FileConfigurations;
            var release = (VCFileConfiguration)fileConfigurations.Item("Release|x64");
            var debug = (VCFileConfiguration)fileConfigurations.Item(1);

            release.ExcludedFromBuild = true;
            // Only the Debug file configuration changes tool; Release keeps the compiler it
            // started with.
            debug.Tool = ((IVCCollection)Configuration(1).Tools).Item("VCCustomBuildTool");

            Assert.True(release.ExcludedFromBuild);
            Assert.False(debug.ExcludedFromBuild);
            Assert.IsAssignableFrom<VCCustomBuildTool>(debug.Tool);
            Assert.IsAssignableFrom<VCCLCompilerTool>(release.Tool);
            // Evaluated through Release's configuration, so $(Configuration) gives Release.
            Assert.Equal(@"bin\Release\", release.Evaluate("$(OutDir)"));
        }

        [Fact]
        public void SolutionContextIsSetToRelease()
        {
            SolutionContexts contexts = new StandIn.SolutionContextList { Items = { new StandIn.Context("Hello.vcxproj", "Debug", "Win32"), new StandIn.Context("Util.vcxproj", "Debug", "x64") } };

            // Only the Util context changes; Hello stays Debug|Win32.
            contexts.Item("Util.vcxproj").ConfigurationName = "Release";

            Assert.Equal(new[] { "Debug|Win32", "Release|x64" }, contexts.Cast<SolutionContext>().Select(c => c.ConfigurationName + "|" + c.PlatformName));
            // Position 2 and the name Util.vcxproj reach the same object.
            Assert.Same(contexts.Item(2), contexts.Item("Util.vcxproj"));
        }
    }
}
