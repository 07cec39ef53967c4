using MideMex.MidaLia.BusinessOperations.BusinessDatas;

namespace MideMex.MidaLia.BusinessOperations.AuthBusinessDatas;


// 业务页面返回数据
public class AuthBusinessDataDto
{
    /// <summary>
    /// 页面Id
    /// </summary>
    public Guid AuthId { get; set; }

    /// <summary>
    /// 视图数据列表(每个视图包含父视图、及所有子视图数据)
    /// </summary>
    public List<ViewDataDto> ViewDataList { get; set; } = [];
}

/// <summary>
/// AuthId replaces the page id used by the ordinary page request; the per-view conditions keep the
/// same shape.
/// </summary>
public class GetAuthPageDataDto
{
    /// <summary>
    /// 页面Id
    /// </summary>
    public Guid AuthId { get; set; }

    /// <summary>
    /// 每个视图数据的条件
    /// </summary>
    public List<GetListViewDataDto> GetListViewDatas { get; set; } = [];
}
