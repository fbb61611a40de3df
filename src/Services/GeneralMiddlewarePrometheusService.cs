/*
 * Keeps Prometheus counters for all HTTP requests, failed requests (in total and by status),
 * long-running processes and import errors by import type, exposed through three metrics
 * interfaces. The constructor builds every counter name from one prefix read from configuration,
 * then calls InitializeMetrics to create zero-valued series, so these series exist before the
 * first real increment.
 */
using Microsoft.Extensions.Configuration;
using Prometheus.Client;
using System;

namespace Oblevel.NextFIS.Shared.Services
{
    public class GeneralMiddlewarePrometheusService : IErrorMiddlewareMetricsService, ILongRunningMetricsService, IImportMetricsService
    {
        private readonly ICounter _counterErrorRequest;
        private readonly ICounter _counterAllRequest;
        private readonly IMetricFamily<ICounter> _counterErrorRequestWithStatus;
        private readonly ICounter _counterLongRunning;
        private readonly IMetricFamily<ICounter> _counterImportErrors;
        private const string AppPrefix = "nextfis";

        public GeneralMiddlewarePrometheusService(IMetricFactory metricFactory, IConfiguration configuration)
        {
            var appPrefixKey = "Metrics:AppPrefix";
            // A missing key falls back to "nextfis"; a configured value is lowercased, so
            // "NextFIS" yields counter names such as nextfis_all_request.
            var appPrefix = configuration[appPrefixKey] == null ? AppPrefix : configuration[appPrefixKey].ToLower();

            _counterAllRequest = metricFactory.CreateCounter($"{appPrefix}_all_request", "All HTTP request");
            _counterErrorRequest = metricFactory.CreateCounter($"{appPrefix}_error_request", "All HTTP request with errors");
            _counterErrorRequestWithStatus = metricFactory.CreateCounter($"{appPrefix}_error_request_status", "HTTP request with errors by status", "status");
            _counterLongRunning = metricFactory.CreateCounter($"{appPrefix}_long_running", "Long running process");
            _counterImportErrors = metricFactory.CreateCounter($"{appPrefix}_error_import", "Import errors by import type", "type");

            InitializeMetrics();
        }

        public void IncrementAll()
        {
            _counterAllRequest.Inc();
        }

        public void IncrementError(int statusCode)
        {
            _counterErrorRequest.Inc();
            // Each failure bumps both the unlabelled total and a series labelled with the status
            // text, e.g. 503 increments the "503" series.
            _counterErrorRequestWithStatus.WithLabels($"{statusCode}").Inc();
        }

        public void Increment()
        {
            _counterLongRunning.Inc();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through
        /// IImportMetricsService. Zero or negative counts are skipped and never reach Inc.
        /// </summary>
        void IImportMetricsService.IncrementErrors(ImportDataType importType, int numberOfErrors)
        {
            if (numberOfErrors > 0)
            {
                _counterImportErrors.WithLabels(importType.ToString()).Inc(numberOfErrors);
            }
        }

        private void InitializeMetrics()
        {
            _counterLongRunning.Inc(0);

            //init counts for ImportErrors with 0
            foreach (ImportDataType enumValue in Enum.GetValues(typeof(ImportDataType)))
            {
                // One zero series per enum value, so every import type is reported even when it
                // has had no errors.
                _counterImportErrors.WithLabels(enumValue.ToString()).Inc(0);
            }

            // Only these four statuses are created up front; any other status gets its series on
            // its first IncrementError call.
            _counterErrorRequestWithStatus.WithLabels("400").Inc(0);
            _counterErrorRequestWithStatus.WithLabels("404").Inc(0);
            _counterErrorRequestWithStatus.WithLabels("422").Inc(0);
            _counterErrorRequestWithStatus.WithLabels("500").Inc(0);
        }
    }
}
