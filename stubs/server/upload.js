// Stand-in for the company's server publishing the day's import files: creates the public container
// "tentata-vendita" on Azurite and uploads data/{type}.json as {type}/exporting/{DATE}_{AGENT:00}.json.
// Usage: node upload.js DATE AGENT (DATE yyyyMMdd). Tokens in the files: "__AGENTE__", "__GIORNO__"
// (1 = Sunday .. 7 = Saturday, as the app's HeadGiroP), "__DATA__" and "__DATA+N__"/"__DATA-N__" (days).
const fs = require("fs");
const path = require("path");
const { BlobServiceClient } = require("@azure/storage-blob");

async function main() {
  const [date, agent] = process.argv.slice(2);
  if (!/^\d{8}$/.test(date || "") || !/^\d+$/.test(agent || "")) throw new Error("usage: node upload.js yyyyMMdd AGENT");
  const day = new Date(Date.UTC(+date.slice(0, 4), +date.slice(4, 6) - 1, +date.slice(6, 8)));
  const shift = (n) => new Date(day.getTime() + n * 86400000).toISOString().slice(0, 10);
  const service = BlobServiceClient.fromConnectionString(process.env.TV_BLOB_STORAGE || "UseDevelopmentStorage=true");
  const container = service.getContainerClient("tentata-vendita");
  await container.createIfNotExists({ access: "blob" });
  const dir = path.join(__dirname, "data");
  for (const file of fs.readdirSync(dir).filter((f) => f.endsWith(".json"))) {
    const text = fs.readFileSync(path.join(dir, file), "utf8")
      .replaceAll('"__AGENTE__"', String(+agent))
      .replaceAll('"__GIORNO__"', String(day.getUTCDay() + 1))
      .replace(/__DATA([+-]\d+)?__/g, (_, n) => shift(+(n || 0)));
    JSON.parse(text);
    const name = `${path.basename(file, ".json")}/exporting/${date}_${agent.padStart(2, "0")}.json`;
    await container.getBlockBlobClient(name).upload(text, Buffer.byteLength(text), { blobHTTPHeaders: { blobContentType: "application/json" } });
  }
}

main().catch((e) => { console.error(e.message); process.exit(1); });
