using System;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;

internal sealed partial class Helpers
{
	public Helpers()
	{
	}

	/// <summary>
	/// The state of the Windows service "IxneRel" as its ServiceControllerStatus value; 0 when it
	/// can't be read, as when it is not installed or there is no service manager.
	/// </summary>
	internal static int GetServiceState()
	{
		try {
			using (ServiceController service = new ServiceController("IxneRel")) {
				return (int)service.Status;
			}
		} catch (Exception) {
			return 0;
		}
	}

	internal static string GetApplicationTitle()
	{
		return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(typeof(Helpers).Assembly, typeof(AssemblyTitleAttribute))).Title;
	}

	internal static void ShowCredentials(Form owner)
	{
		using (CredentialsForm form = new CredentialsForm()) {
			form.ShowDialog(owner);
		}
	}
}
