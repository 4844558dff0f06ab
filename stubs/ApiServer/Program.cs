// 替身后台：velvitra 的真实后台（短信登录、计费、广告上报、语言模型）在此不可得，这里不重建它们。
// 这个简单的 ASP.NET Core 程序按请求回答程序的每个接口：每个手机号一个用户，计费一律未支付（无人成为会员），
// 新用户有 3 次试用，AI 回答由请求本身的文字拼成、分段流式送出。默认地址 http://localhost:5080，可用 --urls 改。
// 短信不真的发出：验证码打印在控制台上，登录时核对它（authpassword）。用户存放在设置 UsersFile 所指的文件（默认工作目录下的 users.json），
// 新版本安装包由设置 UpdateFolder 所指的文件夹（默认工作目录下的 updates）提供。
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ApiServer;

public static class StubServer
{
    private class User
    {
        public string UserId, Sid, Telephone, Name;
        public int Coins = 3;
        public bool LoggedInBefore;
    }

    private static readonly ConcurrentDictionary<string, User> UsersByPhone = new();
    private static readonly ConcurrentDictionary<string, User> UsersBySid = new();
    private static readonly ConcurrentDictionary<string, string> CodesByPhone = new();
    private static int _lastUserId = 10000;
    private static readonly JsonSerializerOptions UsersJson = new() { IncludeFields = true, WriteIndented = true };
    private static string _usersFile;

    public static void Main(string[] args) => Create(args).Run();

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        if (builder.Configuration["urls"] == null)
        {
            builder.WebHost.UseUrls("http://localhost:5080");
        }
        var app = builder.Build();
        JsonNode data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
        string newestVersion = app.Configuration["NewestVersion"] ?? "1.0.2";
        string mandatory = app.Configuration["Mandatory"] ?? "0";
        string updateFolder = app.Configuration["UpdateFolder"] ?? "updates";
        _usersFile = app.Configuration["UsersFile"] ?? "users.json";
        LoadUsers();

        Post(app, "sendAuthCode", body =>
        {
            string code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            CodesByPhone[body["telephone"]?.ToString() ?? ""] = code;
            Console.WriteLine($"短信验证码 {body["telephone"]}: {code}");
            return new JsonObject { ["status"] = "0" };
        });
        Post(app, "thirdPartyLogin", Login);
        Post(app, "getUserInfo", body => WithUser(body, u => new JsonObject
        {
            ["status"] = "0", ["userid"] = u.UserId, ["userName"] = u.Name, ["userImage"] = "",
            ["vipStatus"] = "0", ["vipendtime"] = "0", ["coins"] = u.Coins.ToString(),
            ["ailimit"] = "0", ["ainum"] = "0", ["paintingNum"] = "0", ["coupon"] = ""
        }));
        Post(app, "getPaymentInfo", body => WithUser(body, u => new JsonObject { ["status"] = "0", ["userid"] = u.UserId, ["vipendtime"] = "0", ["vipStatus"] = "0" }));
        Post(app, "getPaintingNum", body => WithUser(body, u => new JsonObject { ["status"] = "0", ["paintingNum"] = "0" }));
        Post(app, "getBills", body => WithUser(body, u => new JsonObject { ["status"] = "0", ["history"] = new JsonArray() }));
        Post(app, "getVersion", body => new JsonObject { ["status"] = "0", ["version"] = newestVersion, ["mandatory"] = mandatory });
        Post(app, "queryProductInfo", body => new JsonObject { ["status"] = "0", ["product"] = data["products"].DeepClone() });
        Post(app, "getDictInfo", body => body["content"]?.ToString() is string name && data[name] != null
            ? new JsonObject { ["code"] = "200", ["data"] = data[name].ToJsonString() }
            : new JsonObject { ["code"] = "404", ["message"] = "没有这个字典" });
        Post(app, "videoParse", body => Regex.Match(body["url"]?.ToString() ?? "", @"https?://[^\s，。]+") is { Success: true } m
            ? new JsonObject { ["code"] = "200", ["data"] = new JsonObject { ["url"] = m.Value } }
            : new JsonObject { ["code"] = "500", ["message"] = "没有找到链接" });
        Post(app, "keywordExtract", body => new JsonObject
        {
            ["status"] = "0",
            ["keywords"] = new JsonArray(Keywords(string.Join("\n", (body["text"] as JsonArray ?? new JsonArray()).Select(t => t.ToString())),
                (int?)body["num"] ?? 20).Select(k => (JsonNode)k).ToArray())
        });
        app.MapPost("/api/aiImage", (HttpRequest request) => Results.Text(new JsonObject
        {
            ["code"] = "200", ["message"] = "SUCCESS",
            ["data"] = new JsonObject { ["results"] = $"{request.Scheme}://{request.Host}/images/placeholder.png" }
        }.ToJsonString(), "application/json"));
        app.MapGet("/images/placeholder.png", () => Results.File(Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="), "image/png"));
        app.MapGet("/windows/app/{name}", (string name) => File.Exists(Path.Combine(updateFolder, name))
            ? Results.File(File.ReadAllBytes(Path.Combine(updateFolder, name)), "application/octet-stream", name)
            : Results.NotFound());
        foreach (string name in new[] { "sendAdvice", "sendInvoice", "advertisement", "advertisement2", "advertisement3", "advertisement4", "advertisementNew", "xzgjweb" })
        {
            Post(app, name, body =>
            {
                Console.WriteLine($"记录 {name}: {body.ToJsonString()}");
                return new JsonObject { ["status"] = "0", ["info"] = "success" };
            });
        }

        Stream(app, "pseudoAzure", body => "【L2智能改写】" + body["content"]);
        Stream(app, "pseudoMaxAzure", body => "【L3智能改写】" + body["content"]);
        Stream(app, "chatApi2", body => "您问的是：" + body["content"] + "\n这是替身后台的回答。");
        Stream(app, "bdStreamNew", body =>
        {
            JsonArray history = JsonNode.Parse(body["content"]?.ToString() ?? "[]") as JsonArray ?? new JsonArray();
            return "关于“" + history.LastOrDefault(m => m?["role"]?.ToString() == "user")?["content"] + "”，这是替身后台的回答。";
        });
        Stream(app, "magicChatStream", body => "根据“" + string.Join("，", (body["conditions"] as JsonArray ?? new JsonArray()).Select(c => c?.ToString())
            .Append(body["content"]?.ToString()).Where(t => !string.IsNullOrEmpty(t)))
            + "”创作的内容（模板 " + body["promptId"] + "）。");
        return app;
    }

    private static void Post(WebApplication app, string name, Func<JsonObject, JsonObject> answer)
    {
        app.MapPost("/api/" + name, async (HttpRequest request) =>
            Results.Text(answer(await ReadBody(request)).ToJsonString(), "application/json"));
    }

    private static async Task<JsonObject> ReadBody(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        string text = await reader.ReadToEndAsync();
        return text.Length == 0 ? new JsonObject() : JsonNode.Parse(text) as JsonObject ?? new JsonObject();
    }

    private static JsonObject Login(JsonObject body)
    {
        string phone = body["telephone"]?.ToString() ?? "";
        if (phone.Length == 0)
        {
            return new JsonObject { ["status"] = "1", ["descinfo"] = "手机号不能为空" };
        }
        if (!CodesByPhone.TryGetValue(phone, out string code) || code != body["authpassword"]?.ToString())
        {
            return new JsonObject { ["status"] = "1", ["descinfo"] = "请输入正确的验证码" };
        }
        User user = UsersByPhone.GetOrAdd(phone, p => new User
        {
            UserId = Interlocked.Increment(ref _lastUserId).ToString(), Telephone = p, Name = body["name"]?.ToString() ?? p
        });
        bool first;
        lock (user)
        {
            first = !user.LoggedInBefore;
            user.LoggedInBefore = true;
            if (user.Sid != null)
            {
                UsersBySid.TryRemove(user.Sid, out _);
            }
            user.Sid = Guid.NewGuid().ToString("N");
            UsersBySid[user.Sid] = user;
        }
        SaveUsers();
        return new JsonObject
        {
            ["status"] = "0", ["descinfo"] = "登录成功", ["userid"] = user.UserId, ["sid"] = user.Sid,
            ["telephone"] = user.Telephone, ["isFirstLogin"] = first ? "True" : "False"
        };
    }

    private static void LoadUsers()
    {
        if (!File.Exists(_usersFile))
        {
            return;
        }
        foreach (User user in JsonSerializer.Deserialize<List<User>>(File.ReadAllText(_usersFile), UsersJson))
        {
            UsersByPhone[user.Telephone] = user;
            if (user.Sid != null)
            {
                UsersBySid[user.Sid] = user;
            }
            _lastUserId = Math.Max(_lastUserId, int.Parse(user.UserId));
        }
    }

    private static void SaveUsers()
    {
        lock (UsersByPhone)
        {
            File.WriteAllText(_usersFile, JsonSerializer.Serialize(UsersByPhone.Values.ToList(), UsersJson));
        }
    }

    private static User FindUser(JsonObject body)
    {
        return UsersBySid.TryGetValue(body["sid"]?.ToString() ?? "", out User user) && user.UserId == body["userid"]?.ToString() ? user : null;
    }

    private static JsonObject WithUser(JsonObject body, Func<User, JsonObject> answer)
    {
        User user = FindUser(body);
        return user == null ? new JsonObject { ["status"] = "1", ["descinfo"] = "请先登录" } : answer(user);
    }

    /// <summary>
    /// 流式回答：未登录 401；非会员每次回答用掉一次试用，用完时只回“次数已用完”
    /// </summary>
    private static void Stream(WebApplication app, string name, Func<JsonObject, string> answer)
    {
        app.MapPost("/api/" + name, async (HttpContext context) =>
        {
            JsonObject body = await ReadBody(context.Request);
            User user = FindUser(body);
            if (user == null)
            {
                context.Response.StatusCode = 401;
                return;
            }
            bool allowed;
            lock (user)
            {
                allowed = user.Coins > 0;
                if (allowed)
                {
                    user.Coins--;
                }
            }
            if (allowed)
            {
                SaveUsers();
            }
            context.Response.ContentType = "text/plain; charset=utf-8";
            string text = allowed ? answer(body) : "次数已用完";
            for (int i = 0; i < text.Length; i += 8)
            {
                await context.Response.WriteAsync(text.Substring(i, Math.Min(8, text.Length - i)));
                await context.Response.Body.FlushAsync();
                await Task.Delay(20);
            }
        });
    }

    /// <summary>
    /// 出现最多的词：英文按单词，中文按相邻两字；次数相同按先出现的排
    /// </summary>
    private static IEnumerable<string> Keywords(string text, int num)
    {
        var terms = new List<string>();
        foreach (Match m in Regex.Matches(text, @"[A-Za-z0-9]+|[\u4e00-\u9fff]+"))
        {
            if (!Regex.IsMatch(m.Value, @"[\u4e00-\u9fff]"))
            {
                terms.Add(m.Value.ToLowerInvariant());
            }
            else if (m.Value.Length == 1)
            {
                terms.Add(m.Value);
            }
            else
            {
                for (int i = 0; i + 1 < m.Value.Length; i++)
                {
                    terms.Add(m.Value.Substring(i, 2));
                }
            }
        }
        return terms.Select((t, i) => (t, i)).GroupBy(x => x.t)
            .OrderByDescending(g => g.Count()).ThenBy(g => g.First().i)
            .Take(num).Select(g => g.Key);
    }
}
