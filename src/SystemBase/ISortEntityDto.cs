/*
 * Requires implementers to expose a readable and writable integer SortNo.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.SystemBase
{
    public interface ISortEntityDto
    {
        public int SortNo { get; set; }
    }
}
