/*
 * Declares the workflow-instance contract. It covers starting an instance, acting on assigned
 * tasks, moving back to a node and closing, freezing or unfreezing an instance. It also reads
 * instance and task lists, next nodes, tracking and node status. Task-level reads take an
 * assignTaskId Guid, and close, freeze and unfreeze share the WorlFlowManageMsg input.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances
{
    public interface IWorkFlowInstanceAppService : IApplicationService
    {
        /// <summary>
        /// Starting is the only state-changing method here that returns data: it gives back the
        /// instance as a WorkFlowInstanceDto.
        /// </summary>
        Task<WorkFlowInstanceDto> StartUpAsync(StartUpDto input);

        /// <summary>
        /// Transfer takes the same AddAssignTaskDto as AddAssignTaskAsync and NoticeTaskAsync, so
        /// one input shape serves transfer, listener and notice tasks.
        /// </summary>
        Task TransferTaskAsync(AddAssignTaskDto input);

        /// <summary>
        /// 完成指定任务
        /// </summary>
        Task FinishAssignTaskAsync(FinishAssignTaskDto input);

        /// <summary>
        /// 添加监听任务
        /// </summary>
        Task AddAssignTaskAsync(AddAssignTaskDto input);

        /// <summary>
        /// 通知任务
        /// </summary>
        Task NoticeTaskAsync(AddAssignTaskDto input);

        /// <summary>
        /// 回退到指定节点
        /// </summary>
        Task GoToNodeAsync(GoToNodeDto input);

        /// <summary>
        /// 获取流程实例分页列表
        /// </summary>
        Task<PagedResultDto<WorkFlowInstanceDto>> GetInstanceListAsync(GetListInstanceDto input);

        /// <summary>
        /// 获取流程任务分页列表
        /// </summary>
        Task<PagedResultDto<WorkFlowAssignTaskDto>> GetAssignTaskListAsync(GetListAssignTaskDto input);
        
        /// <summary>
        /// 获取可继续发起的节点
        /// </summary>
        Task<ListResultDto<OutNodeTaskDto>> GetNextNodeListAsync(Guid assignTaskId);


        /// <summary>
        /// 关闭流程实例
        /// </summary>
        Task CloseInstanceAsync(WorlFlowManageMsg input);

        /// <summary>
        /// 解冻流程实例
        /// </summary>
        Task UnfreezeInstanceAsync(WorlFlowManageMsg input);

        /// <summary>
        /// 冻结流程实例
        /// </summary>
        Task FreezeInstanceAsync(WorlFlowManageMsg input);

        /// <summary>
        /// 获取流程跟踪
        /// </summary>
        Task<WorkflowTrackingDto> GetWorkflowTrackingAsync(Guid instanceId);
        /// <summary>
        /// 查看节点状态
        /// </summary>
        Task<OutWorkFlowNodeDto> GetNodeStatus(Guid assignTaskId);
    }
}
