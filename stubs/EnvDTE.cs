// Stand-in for Visual Studio's DTE: a solution configuration's contexts, one for each project, in memory; not Visual Studio.
using System;
using EnvDTE;

namespace StandIn
{
    public class SolutionContextList : Collection<Context>, SolutionContexts
    {
        public SolutionContextList() : base(c => c.ProjectName) { }

        SolutionContext SolutionContexts.Item(object index) => (SolutionContext)Item(index);
    }

    public class Context : SolutionContext
    {
        public readonly string ProjectName;

        public Context(string projectName, string configurationName, string platformName)
        {
            ProjectName = projectName;
            ConfigurationName = configurationName;
            PlatformName = platformName;
        }

        public string ConfigurationName { get; set; }
        public string PlatformName { get; }
    }
}
