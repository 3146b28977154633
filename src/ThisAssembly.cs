#nullable enable
using System.CodeDom.Compiler;

/// <summary>
/// Provides programmatic access to the assembly version metadata originally defined in MSBuild.
/// </summary>
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.6.139.59561")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyFileVersion = "2.16.1.1";
    internal const string AssemblyInformationalVersion = "2.16.1.1+53f9e92aa0";
    internal const string AssemblyName = "CMS.Unit.Variable.Models";
    internal const string AssemblyTitle = "CMS.Unit.Variable.Models";
    internal const string AssemblyVersion = "2.16.0.0";
    internal const string GitCommitId = "53f9e92aa0d7ef3e0de5c8ef7836f2865cc098e7";
    internal const bool IsPrerelease = false;
    internal const bool IsPublicRelease = true;
    internal const string RootNamespace = "CMS.Unit.Variable.Models";
    internal static readonly global::System.DateTime GitCommitDate = new global::System.DateTime(638584512980000000L, global::System.DateTimeKind.Utc);
}
