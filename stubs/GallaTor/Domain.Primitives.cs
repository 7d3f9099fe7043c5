// Stand-in for the GallaTor framework's GallaTor.Domain.Primitives, which no registry serves.
namespace GallaTor.Domain.Primitives;

public sealed record Error(string Code, string Message);

public sealed record AppResult<T>(T? Value, Error? Error)
{
    public bool IsSuccess => Error is null;
}

public static class AppResult
{
    public static AppResult<T> Success<T>(T value) => new(value, null);

    public static AppResult<T> Failure<T>(Error error) => new(default, error);
}
