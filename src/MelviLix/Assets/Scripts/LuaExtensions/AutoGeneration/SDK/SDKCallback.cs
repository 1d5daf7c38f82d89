// An answer of the device services to the game (SDK): a plain string, or "<what>|<value>".
public delegate void SDKCallback(string result);
