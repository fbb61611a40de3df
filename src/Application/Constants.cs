/*
 * Shared constants: default page sizes for general and batch listings, string identifiers for the
 * service HTTPS URL and downstream Swagger base path, and the HTML help text shown in Swagger's
 * JWT authorization field.
 */
namespace Oblevel.NextFIS.Shared.Application
{
    public static class Constants
    {
        public const int DefaultTake = 20;
        public const int BatchesDefaultTake = 5;
        public const string ServiceHttpsUrl = "ServiceHttpsUrl";
        public const string SwaggerBasePath = "DownstreamSwaggerEndPointBasePath";
        public const string SwaggerJwtKeyDescription = @"JWT Authorization hlavička použivající Bearer scheme. <br>
        Vložte Váš JWT token do políčka níže. <br>
        <strong>Platnost do 2. června 2025</strong><br/>
        Uživatel: Swagger ( <a href='mailto:Swagger@company.example'>Swagger@company.example</a>)<br/>
        Test token: <br>
        <strong><TEST_JWT_TOKEN></strong>
        ";
    }
}
