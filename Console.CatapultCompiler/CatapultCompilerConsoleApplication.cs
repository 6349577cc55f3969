/*
 * Runs a command-line project build. It first reads license values from a per-user registry key
 * and verifies them, calling RaiseException when the license key or registration code is missing
 * or verification fails. It then resolves the project path, loads the project and compiles the
 * selected targets. Run reads the options through GetStringArgument and GetBoolArgument from the
 * base class, and ShowHelp supplies the usage text.
 */
using System;

using B3.ConsoleKit;
using B3.CoreKit;
using B3.CatapultProjectKit;
using B3.CatapultCompilerKit;
using B3.LicensingKit;


namespace Console.CatapultCompiler
{
	public class CatapultCompilerConsoleApplication : ConsoleApplication
	{

		public override string RegistryRoot
		{
			get { return "madbuild"; }
		}

		public CatapultCompilerConsoleApplication()
		{
			ShowHelpOnZeroArguments = true;
			Title = "madbuild";
		}


		protected override int Run()
		{
			// Exit with reg issues.
			var path = new PropertyPath();
			path.Add("CurrentUser");
			path.Add("Software");
			path.Add("TorbeTra Software");
			path.Add("Flare");

			var torbeTraKey = new Registry(path);

			// The license values come from a License subkey under the per-user key built from the
			// path segments above.
			var registry = new Registry(torbeTraKey, "License");
			var emailAddress = registry.GetAttributeString("EmailAddress");
			var licenseKey = registry.GetAttributeString("LicenseKey");
			var ipAddress = InternetSniffer.GetCurrentUserIPAddressId();
			// Only the license key and registration code are null-checked here, while the email
			// address and IP identifier go to verification as read.
			if (licenseKey == null)
			{
				RaiseException("Command line compilation not available in Trial Mode.");
			}
			var registrationCode = registry.GetAttributeString("RegistrationCode");
			if (registrationCode == null)
			{
				RaiseException("Your copy of TorbeTra Flare isn't registered.");
			}
			var licenseController = new LicenseController();
			licenseController.PublicKey = new Url("resources:License/License/Public.xml");
			licenseController.RegistrationPublicKey = new Url("resources:License/Registration/Public.xml");
			// The check combines the registration code, license key, IP identifier and email
			// against two public keys loaded from embedded resources.
			if (!licenseController.VerifyRegistrationCode(registrationCode, licenseKey, ipAddress, emailAddress))
			{
				RaiseException("Your TorbeTra Flare registration code is invalid.");
			}

			GetBoolArgument("deep", true);
			var projectFile = GetStringArgument("project", null);
			var targetFile = GetStringArgument("target", null);
			bool isTest = GetBoolArgument("test", false);
			// Test mode turns on verbose output and uses a fixed sample project path, so the
			// project argument is required only outside test mode.
			if (!isTest)
			{
				CheckStringArgument("project");
			}
			else
			{
				Verbose = true;
				projectFile = "/B3/Source.Net/Applications/App.Catapult/TestFolder/AppHelp Sample.flprj/AppHelp Sample.flprj";
			}

			// Get local file path
			projectFile = FileSystem.MakeAbsoluteLocalPath(projectFile);
			var projectUrl = new Url(projectFile);
			if (!FileSystem.DoesFileExist(projectUrl))
			{
				RaiseException("The project file {0} does not exist.", projectUrl.ToFileSystemPath());
			}

			// Load our target
			var project = new CatapultProject();
			project.Load(projectUrl);

			var targetFileList = new StringList();
			var allTargets = project.CollectTargets();
			// With no target argument, every collected target is queued. Otherwise the first
			// target whose name or file name matches case-insensitively is queued, so an unmatched
			// name compiles nothing.
			if (targetFile == null)
			{
				foreach (Url target in allTargets)
				{
					targetFileList.Add(target.GetFileName());
				}
			}
			else
			{
				foreach (Url target in allTargets)
				{
					if (target.Name.Equals(targetFile, StringComparison.InvariantCultureIgnoreCase) ||
						target.GetFileName().Equals(targetFile, StringComparison.InvariantCultureIgnoreCase))
					{
						targetFileList.Add(target.GetFileName());
						break;
					}
				}
			}

			var compiledCount = 0;

			foreach (var fileName in targetFileList)
			{
				var target = project.LoadTarget(fileName);
				LogLine("Compiling target {0}...", fileName);

				// Targets without a compiler are logged and skipped, so compiledCount counts only
				// the targets actually compiled.
				TargetCompiler compiler = TargetCompiler.TryCreateCompiler(target);
				if (compiler != null)
				{
					compiler.Compile();
					++compiledCount;
				}
				else
				{
					LogLine("Warning: No compiler available for target {0}", target.Name);
				}
			}

			LogLine("Compiled {0} target(s)", compiledCount);

			// Returns 0 whenever it gets here, even if no target compiled.
			return 0;
		}

		protected override void ShowHelp()
		{
			System.Console.WriteLine("Usage: madbuild -project <project file> [ -target <target name> ]");
			System.Console.WriteLine("If no target specified, compiles all targets.");
		}
	}

}
