using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.FilterConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

/// <summary>
/// Conditions on a link are applied in SortNo order, with brackets and LinkCondition joining them
/// into one boolean expression; for example A And ( B Or C ).
/// </summary>
public class WorkFlowConditionDto: EntityDto<Guid>
{
    /// <summary>
    /// 左括号(可多选)
    /// </summary>
    public string? LeftBracket { get; set; }

    /// <summary>
    /// 条件值来源
    /// 按表单数据 or 动态提供
    /// </summary>
    public WorkFlowDataSource WorkFlowDataSource { get; set; }

    // 判断条件 当作查询条件的Key
    public required string Key { get; set; }

    /// <summary>
    /// 判断方式
    ///   1、等于
    /// </summary>
    public JudgmentMethod JudgmentMethod { get; set; } = JudgmentMethod.Equal;

    /// <summary>
    /// 条件值
    /// 值可以从数据列表中选，或手动输入，或是具体确定的值。(添加“=”字符，表示可以使用Key作为条件值)
    /// </summary>
    public required string Value { get; set; }

    /// <summary>
    /// 右括号(可以多选)
    /// </summary>
    public string? RightBracket { get; set; }

    // 逻辑运算符
    public LinkCondition LinkCondition { get; set; } = LinkCondition.And;

    /// <summary>
    /// 条件值排序
    /// </summary>
    public int SortNo { get; set; }
}

// 输出类型
public class OutWorkFlowConditionDto : EntityDto<Guid>
{
    // 左括号
    public string? LeftBracket { get; set; }

    // 条件值来源
    public WorkFlowDataSource WorkFlowDataSource { get; set; }

    // 判断条件
    public required string Key { get; set; }

    // 判断方式
    public JudgmentMethod JudgmentMethod { get; set; }

    // 条件值
    public required string Value { get; set; }

    // 右括号
    public string? RightBracket { get; set; }

    // 逻辑运算符
    public LinkCondition LinkCondition { get; set; }

    // 条件值排序
    public int SortNo { get; set; }
}
