// Stand-in for the student web API that src/Services/StudentService.cs calls on localhost:8080:
// the real server is not part of this repository. Users, their centers and each center's batches
// come from data.json; registered students are kept in memory.
using System.Text.Json;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls("http://localhost:8080");
var app = builder.Build();

var users = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")))!.users;
var students = new List<JsonObject>();

object CenterDto(User user, Center center) =>
    new { center.centerCode, userDto = new { user.username, user.role } };

app.MapGet("/api/center/all/user/{username}", (string username) =>
    from user in users where user.username == username
    from center in user.centers
    select CenterDto(user, center));

app.MapGet("/api/batch/all/center/{centerCode}", (string centerCode) =>
    from user in users
    from center in user.centers where center.centerCode == centerCode
    from batch in center.batches
    select new { batchCode = batch, centerDto = CenterDto(user, center) });

app.MapPost("/api/student/register", (JsonObject student) =>
{
    JsonNode? batchDto = student["batchDto"];
    string? batch = (string?)batchDto?["batchCode"];
    string? center = (string?)batchDto?["centerDto"]?["centerCode"];
    string? user = (string?)batchDto?["centerDto"]?["userDto"]?["username"];
    if (!users.SelectMany(u => u.centers).Any(c => c.centerCode == center && c.batches.Contains(batch!)))
        return Results.BadRequest($"{batch} is not a batch of {center}");

    long id;
    lock (students)
    {
        id = students.Count + 1;
        student["studentid"] = id;
        students.Add(student);
    }
    var pngSizes = Enumerable.Range(1, 5).Select(i => (string?)student["biometricsDto"]?[$"fingerprint{i}"])
        .Select(uri => uri == null ? 0 : Convert.FromBase64String(uri.Substring(uri.IndexOf(',') + 1)).Length);
    Console.WriteLine($"Student {id}: name {student["name"]}, Aadhaar {student["aadharNumber"]}, batch {batch}, center {center}, user {user}, fingerprint PNG bytes {string.Join(" ", pngSizes)}");
    return Results.Json(student);
});

app.Run();

record Data(List<User> users);
record User(string username, string role, List<Center> centers);
record Center(string centerCode, List<string> batches);
