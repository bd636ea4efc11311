/*
 * Holds a scheduled entry keyed by AppointmentId, with subject, description, location, resource,
 * label, status and type values and a start_time to end_time span. Every non-key value is
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class proc_plan
    {
        [Key]
        [StringLength(50)]
        public string AppointmentId { get; set; }
        public bool? AllDay { get; set; }
        [StringLength(100)]
        public string Description { get; set; }
        /// <summary>
        /// Both times are nullable, and nothing here checks that start_time comes before end_time.
        /// </summary>
        public DateTime? start_time { get; set; }
        public DateTime? end_time { get; set; }
        public int? LabelId { get; set; }
        [StringLength(50)]
        public string Location { get; set; }
        [StringLength(50)]
        public string RecurrenceInfo { get; set; }
        [StringLength(100)]
        public string ReminderInfo { get; set; }
        [StringLength(50)]
        public string ResourceId { get; set; }
        public int? Status { get; set; }
        [StringLength(50)]
        public string Subject { get; set; }
        public int? EventType { get; set; }
    }
}
