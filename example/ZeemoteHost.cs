using System;
using System.Reflection;

// The start: plays the hosts, Unity and the Zeemote plugin, which are not here. It creates the
// manager and calls its Awake; then each line "MethodName Argument" from standard input is
// delivered by name, as the plugin's UnitySendMessage does, and OnGUI is called as the next frame.
public static class ZeemoteHost {

	const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public static VelneLorZeemoteManager Start()
	{
		VelneLorZeemoteManager manager = new VelneLorZeemoteManager();
		Call(manager, "Awake");
		return manager;
	}

	// False where the component has no method of that name that takes a string.
	public static bool Deliver(VelneLorZeemoteManager manager, string line)
	{
		string[] parts = line.Split(' ', 2);
		MethodInfo receiver = typeof(VelneLorZeemoteManager).GetMethod(parts[0], AnyMember, new[] { typeof(string) });
		if (receiver == null)
			return false;
		receiver.Invoke(manager, new object[] { parts.Length > 1 ? parts[1] : string.Empty });
		Call(manager, "OnGUI");
		return true;
	}

	static void Call(VelneLorZeemoteManager manager, string method)
	{
		typeof(VelneLorZeemoteManager).GetMethod(method, AnyMember).Invoke(manager, null);
	}

	static void Main()
	{
		VelneLorZeemoteManager manager = Start();
		string line;
		while ((line = Console.ReadLine()) != null) {
			if (Deliver(manager, line))
				Console.WriteLine("horizontalInput {0} verticalInput {1} jumpInput {2}", VelneLorZeemoteManager.horizontalInput,
					VelneLorZeemoteManager.verticalInput, VelneLorZeemoteManager.jumpInput);
			else
				Console.WriteLine("No receiver for " + line);
		}
	}
}
