internal sealed partial class Helpers
{
	public Helpers()
	{
	}
}
