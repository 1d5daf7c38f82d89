using System.Collections.Generic;

// What an HttpClient call answers: the HTTP status (0 when no answer came) and its results by name.
public delegate void HttpCallback(int status, Dictionary<string, object> result);
