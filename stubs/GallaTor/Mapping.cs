// Stand-in for the GallaTor framework's GallaTor.Mapping, which no registry serves.
using Mapster;

namespace GallaTor.Mapping;

public interface IMapper
{
    TDestination Map<TDestination>(object source);
}

public sealed class Mapper : IMapper
{
    public TDestination Map<TDestination>(object source) => source.Adapt<TDestination>();
}
