using System;
using System.Text.Json;

/// <summary>
/// Exposes properties of the current assembly as constants.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.6.139.59561")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
internal static class ThisAssembly 
{
	/// <summary>
	/// The version string for this project.
	/// </summary>
	internal const string AssemblyInformationalVersion = "2.16.1.1+53f9e92aa0";

	/// <summary>
	/// The version string for this project.
	/// </summary>
	internal const string AssemblyVersion = "2.16.0.0";

	/// <summary>
	/// The file version for this project.
	/// </summary>
	internal const string AssemblyFileVersion = "2.16.1.1";

	/// <summary>
	/// Configuration in this build
	/// </summary>
	internal const string AssemblyConfiguration = "Release";

	/// <summary>
	/// The title of this project.
	/// </summary>
	internal const string AssemblyTitle = "TALDAREN.Unit.DataConfig.Models";

	/// <summary>
	/// The name of this assembly (without path or file extension)
	/// </summary>
	internal const string AssemblyName = "TALDAREN.Unit.DataConfig.Models";

	/// <summary>
	/// The root namespace of this project
	/// </summary>
	internal const string RootNamespace = "TALDAREN.Unit.DataConfig.Models";

	/// <summary>
	/// The full 40-character Git commit hash for the commit that produced this build, suffixed with '*' if the repo was dirty.
	/// </summary>
	internal const string GitCommitId = "53f9e92aa0d7ef3e0de5c8ef7836f2865cc098e7";

	/// <summary>
	/// The date of the Git commit that produced this build.
	/// </summary>
	internal static readonly DateTime GitCommitDate = new DateTime(638584512980000000, DateTimeKind.Utc);

	/// <summary>
	/// A value indicating whether this build represents a release from the Git repo.
	/// </summary>
	internal const bool IsPublicRelease = true;

	/// <summary>
	/// A value indicating whether this build is a prerelease.
	/// </summary>
	internal const bool IsPrerelease = false;
}
