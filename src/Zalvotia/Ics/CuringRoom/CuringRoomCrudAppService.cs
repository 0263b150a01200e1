/*
 * Shared base for services over one entity: GetAsync finds a row by primary key and maps it to the
 * DTO, CreateAsync maps the input to a new entity and adds it, and UpdateAsync maps the input onto
 * the tracked entity found by key; both writes save at once.
 */
using AutoMapper;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

namespace Zalvotia.Ics.CuringRoom;

public abstract class CuringRoomCrudAppService<TEntity, TEntityDto, TCreateUpdateDto>(CuringRoomDbContext dbContext, IMapper mapper)
    where TEntity : class
{
    protected CuringRoomDbContext DbContext { get; } = dbContext;
    protected IMapper Mapper { get; } = mapper;

    public async Task<TEntityDto> GetAsync(Guid id) => Mapper.Map<TEntityDto>(await DbContext.FindAsync<TEntity>(id));

    public async Task CreateAsync(TCreateUpdateDto input)
    {
        DbContext.Add(Mapper.Map<TEntity>(input));
        await DbContext.SaveChangesAsync();
    }

    public async Task UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        Mapper.Map(input, await DbContext.FindAsync<TEntity>(id));
        await DbContext.SaveChangesAsync();
    }
}
