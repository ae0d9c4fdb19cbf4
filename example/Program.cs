// Top-level entry point that builds a throwaway extensions instance, makes one call, then exits.
new Installer.Extensions.WinUtilitiesExtensions().SendMessageSettingChangeEnvironment();
