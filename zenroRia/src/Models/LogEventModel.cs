namespace zenroRia.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// It is used to save log events.
/// </summary>
public class LogEventModel
{
    [Key]
    public long Id { get; set; }
    public int CompanyId { get; set; }

    /// <summary>
    /// When the event happened.
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// A title of the event
    /// </summary>
    [MaxLength(100)]
    public string WhatEvent { get; set; }

    /// <summary>
    /// A description of the event
    /// </summary>
    [Column(TypeName = "LONGTEXT")]
    public string EventDetails { get; set; }

    /// <summary>
    /// Optional an invoice to which the event refers to.
    /// </summary>
    public long? InvoiceModelId { get; set; }

    /// <summary>
    /// InvoiceModelId stays null here. It is set only when EF Core links the event through an
    /// invoice's LogEvents.
    /// </summary>
    public LogEventModel(DateTime Date, string WhatEvent, string EventDetails, int companyId)
    {
        this.Date = Date;
        this.WhatEvent = WhatEvent;
        this.EventDetails = EventDetails;
        this.CompanyId = companyId;
    }

    /// <summary>
    /// Parameterless constructor that EF Core needs to materialise rows.
    /// </summary>
    public LogEventModel()
    {
    }
}
