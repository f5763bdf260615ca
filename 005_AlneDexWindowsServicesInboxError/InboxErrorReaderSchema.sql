-- The inbox tables that part 005 reads and writes (written from its callers): inbox items, the
-- errors met while processing them, and the processing queues, one per content class.
CREATE TABLE IF NOT EXISTS inbox_queue (
    name text PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS inbox_item (
    id bigserial PRIMARY KEY,
    content_class_name text NOT NULL,
    priority smallint NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS inbox_item_error (
    id bigserial PRIMARY KEY,
    id_inbox_item bigint NOT NULL REFERENCES inbox_item (id),
    message text,
    handled boolean NOT NULL DEFAULT FALSE,
    handled_at timestamptz
);
CREATE TABLE IF NOT EXISTS inbox_queue_item (
    id bigserial PRIMARY KEY,
    queue_name text NOT NULL REFERENCES inbox_queue (name),
    id_inbox_item bigint NOT NULL REFERENCES inbox_item (id),
    priority integer NOT NULL,
    queued_at timestamptz NOT NULL DEFAULT now()
);
