// Stand-in for the licence server client: the server cannot be had here, so it always refuses.
public class RegistrationClient
{
	public void lNhD8wteXh()
	{
		PubUtil.isreg = false;
	}
}
