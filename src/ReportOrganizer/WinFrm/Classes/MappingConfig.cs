/*
 * Sets up the global AutoMapper configuration: one conditional int-to-uint field map and same-type
 * maps for four model classes, which let Mapper copy one instance onto another of the same type.
 */
using AutoMapper;
using ReportOrganizer.Model.JsonModels;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

namespace ReportOrganizer.WinFrm.Classes
{
    public static class MappingConfig
    {
        public static void RegisterMaps()
        {
            Mapper.Initialize(config =>
            {
                // Negative source values are skipped, so the target keeps its prior value: -5
                // leaves a new TargetItem at 0, while 7 maps as 7.
                config.CreateMap<SourceItem, TargetItem>()
                    .ForMember(dest => dest.Value, opt => opt.Condition(src => src.Value >= 0));

                config.CreateMap<LogViewModel, LogViewModel>();
                config.CreateMap<JobViewModel, JobViewModel>();
                config.CreateMap<JobParameter, JobParameter>();
                config.CreateMap<JobDestination, JobDestination>();
            });
        }

        private class SourceItem
        {
            public int Value = 0;
        }

        private class TargetItem
        {
            public uint Value = 0u;
        }
    }
}
