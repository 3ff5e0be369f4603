// Stand-in for the game's server: a small HTTP program on 127.0.0.1 that keeps nothing on disk.
// The client (the WebLink_* classes) posts "UserID=<id>&Data=<Utility.EncodeData(params)>" to <server url><Endpoint>;
// the endpoint's name is the name of a handler method of this partial class, found by reflection:
//     JsonObject Endpoint(Account _account, Dictionary<string, string> _param)
// "Login" makes an account (guest or signed-in id) with a token; every other endpoint needs a known "token"
// parameter, else it answers the error code 9001. Each answer holds "result": "0" on success or an error code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

public partial class GameServer
{
	public const string ERROR_UNKNOWN_TOKEN = "9001";

	private readonly HttpListener m_listener = new HttpListener();

	private readonly Dictionary<string, Account> m_accountByToken = new Dictionary<string, Account>();

	private readonly Dictionary<string, Account> m_accountById = new Dictionary<string, Account>();

	private readonly object m_lock = new object();

	public int Port { get; private set; }

	public static void Main(string[] args)
	{
		int port = (args.Length > 0) ? int.Parse(args[0]) : 8088;
		GameServer server = new GameServer();
		server.Start(port);
		Console.WriteLine("game server stand-in on http://127.0.0.1:" + server.Port + "/");
		Thread.Sleep(Timeout.Infinite);
	}

	// port 0 takes a free port
	public void Start(int _port)
	{
		if (_port == 0)
		{
			System.Net.Sockets.TcpListener tcp = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			_port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
		}
		Port = _port;
		m_listener.Prefixes.Add("http://127.0.0.1:" + _port + "/");
		m_listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public void Stop()
	{
		m_listener.Close();
	}

	private void Serve()
	{
		while (m_listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = m_listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
			string endpoint = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath);
			JsonObject answer;
			lock (m_lock)
			{
				answer = Handle(endpoint, body);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
			context.Response.ContentType = "application/json";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}

	public JsonObject Handle(string _endpoint, string _body)
	{
		Dictionary<string, string> form = ParseForm(_body);
		Dictionary<string, string> param = form.ContainsKey("Data") ? ParseForm(form["Data"]) : form;
		MethodInfo method = GetType().GetMethod(_endpoint, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2] { typeof(Account), typeof(Dictionary<string, string>) }, null);
		if (method == null)
		{
			return Error("404");
		}
		Account account = null;
		if (_endpoint != "Login")
		{
			string token;
			param.TryGetValue("token", out token);
			if (token == null || !m_accountByToken.TryGetValue(token, out account))
			{
				return Error(ERROR_UNKNOWN_TOKEN);
			}
		}
		JsonObject answer = (JsonObject)method.Invoke(this, new object[2] { account, param });
		if (!answer.ContainsKey("result"))
		{
			answer["result"] = "0";
		}
		return answer;
	}

	public static JsonObject Error(string _code)
	{
		return new JsonObject { ["result"] = _code };
	}

	public static Dictionary<string, string> ParseForm(string _text)
	{
		Dictionary<string, string> form = new Dictionary<string, string>();
		foreach (string pair in _text.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			int eq = pair.IndexOf('=');
			string key = (eq < 0) ? pair : pair.Substring(0, eq);
			form[WebUtility.UrlDecode(key)] = (eq < 0) ? string.Empty : WebUtility.UrlDecode(pair.Substring(eq + 1));
		}
		return form;
	}

	public static int GetInt(Dictionary<string, string> _param, string _key, int _default = 0)
	{
		int value;
		string text;
		return (_param.TryGetValue(_key, out text) && int.TryParse(text, out value)) ? value : _default;
	}

	public static string GetString(Dictionary<string, string> _param, string _key)
	{
		string text;
		return _param.TryGetValue(_key, out text) ? text : string.Empty;
	}

	// Login: a guest (login_type 2) is known by its device uuid, a signed-in user (1 Google, 4 Facebook) by its id.
	// A new id gets a new player's record; each login hands out a new token.
	private JsonObject Login(Account _unused, Dictionary<string, string> _param)
	{
		string id = GetString(_param, "id");
		if (id == string.Empty)
		{
			id = "guest:" + GetString(_param, "uuid");
		}
		Account account;
		if (!m_accountById.TryGetValue(id, out account))
		{
			account = new Account(id);
			m_accountById[id] = account;
		}
		if (account.m_szToken != null)
		{
			m_accountByToken.Remove(account.m_szToken);
		}
		account.m_szToken = Guid.NewGuid().ToString("N");
		m_accountByToken[account.m_szToken] = account;
		JsonObject answer = new JsonObject { ["token"] = account.m_szToken, ["user_id"] = account.m_szId };
		account.WriteUser(answer);
		return answer;
	}
}

// One player's record on the server; each part of the server adds its fields in a partial of its own.
public partial class Account
{
	public string m_szId;

	public string m_szToken;

	public Account(string _id)
	{
		m_szId = _id;
		Init();
	}

	// each partial may set its new player's values in a method named Init<Part>(), called here by reflection
	private void Init()
	{
		foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
		{
			if (method.Name.StartsWith("Init") && method.Name != "Init" && method.GetParameters().Length == 0)
			{
				method.Invoke(this, null);
			}
		}
	}

	// the user's record as the login answer gives it (filled by the user part)
	public partial void WriteUser(JsonObject _answer);
}
