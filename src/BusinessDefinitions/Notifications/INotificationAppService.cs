/*
 * Contract for notifications: sending one, marking one read by id, listing its recipients, and
 * paged listing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessDefinitions.Notifications;

public interface INotificationAppService:IApplicationService
{
    Task SendNotificationAsync(SendNotificationDto input);
    Task NotificationReadAsync(Guid notificationId);
    Task<System.Collections.Generic.List<NotificationRecipientDto>> GetNotificationRecipientsAsync(Guid notificationId);
    /// <summary>
    /// Returns a page of OutNotificationDto items with a total count, using the filters in
    /// GetListNotificationDto.
    /// </summary>
    Task<PagedResultDto<OutNotificationDto>> GetListAsync(GetListNotificationDto input);
}
