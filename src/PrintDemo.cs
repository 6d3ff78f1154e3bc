namespace Print1.PrintDemo
{
	// ColumbiaFirmware.cs imports the members of these two types with "using static"; it uses
	// none of them, so both are empty.
	public static class dev_variables
	{
	}

	public static class ApplicationState
	{
	}
}
