namespace WebUpdateZ.My
{
	using Microsoft.VisualBasic.Devices;

    // VB's My.MyProject, which the VB compiler generates and C# does not: My.Computer.
    internal static class MyProject
    {
    private static readonly Computer m_Computer = new Computer();

    internal static Computer Computer
    {
        get { return m_Computer; }
    }
    }
}
