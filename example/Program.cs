/*
 * Runs a minimal web host that exposes the OPAC helpers as HTTP endpoints, so each helper can be
 * called with real request binding. The services are registered before the app is built. Each
 * endpoint passes its bound input to a single helper and returns the helper's result.
 */
using System.Collections.Generic;
using GALREVAN.FileManagementService.Models;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.OPACMVC;
using GALREVAN.SearchService.Entities;
using GALREVAN.SLibrary.Business.Model;
using GALREVAN.UrlMng.Business;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
// Registers the OPAC services, including the IUrlResolver that the /url-resolver endpoint looks
// up.
builder.Services.RegisterOPACComponents(builder.Configuration);
WebApplication app = builder.Build();

// Fills the search model from the query string, so filters arrive as URL parameters rather than a
// body.
app.MapGet("/tim-kiem", (HttpRequest request) =>
{
    FileSearchQueryModel model = new FileSearchQueryModel();
    model.BuildPropertiesFilters(request.Query);
    return model;
});
app.MapPost("/thu-vien/urls", (List<LibraryBookUrlBuildModel> models) => LibraryHelper.BuildBookLibraryUrl(models));
// The record is bound from the JSON body; the simple string nodeType is bound from the query
// string.
app.MapPost("/thu-vien/url", (SearchDocument document, string nodeType) => document.BuildLibraryUrl(nodeType));
app.MapPost("/thu-vien/record-url", (LibraryFilenetRecordSearchDocument record, string nodeType) => record.BuildRecordUrl(nodeType));
app.MapPost("/thu-vien/qr", (LibraryFilenetRecordSearchDocument record) => OPACExtensions.BuidBookQrContentAsync(record));
app.MapPost("/thu-vien/meta", (List<MetaField> fields, string fieldName) => Results.Text(fields.GetMetaFieldValueTexts(fieldName)));
// Reports which IUrlResolver implementation the container actually resolves.
app.MapGet("/url-resolver", (HttpContext context) => context.RequestServices.GetRequiredService<IUrlResolver>().GetType().FullName);

app.Run();
