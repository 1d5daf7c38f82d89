// What LoginVideo tells when its show video ends (an empty string).
public delegate void LoginVideoCallback(string str);
