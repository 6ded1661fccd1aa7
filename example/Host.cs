#:project ../stubs
using System.Reflection;

// Does BepInEx's and Unity's part.
foreach (var path in args)
	foreach (var type in Assembly.LoadFrom(path).GetTypes())
		if (type.IsDefined(typeof(BepInEx.BepInPlugin), false))
			type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
